using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Xml.Serialization;

namespace FMProXml.fmx201503
{
    [Serializable]
    [XmlRoot(Namespace = "", IsNullable = false)]
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    [DebuggerStepThrough]
    public class LandAllocation
    {
        public string Level1LandAndCropYearNameRef;
        public decimal Amount;

        public static LandAllocation[] ConvertOperationHarvestAllocations(string[] astrLandNames, decimal decArea, LandAllocation[] lstLevel2LandAlloc)
        {
            List<LandAllocation> lstLandAlloc = new List<LandAllocation>();
            if (lstLevel2LandAlloc != null)
            {
                decimal decTotal = lstLevel2LandAlloc.Sum(x => x.Amount);
                if ((astrLandNames == null) || (astrLandNames.Length == 0))
                {
                    decimal decRemaining = decArea;
                    for (int i = 0; i < lstLevel2LandAlloc.Length; i++)
                    {
                        LandAllocation newLandAlloc = new LandAllocation();
                        newLandAlloc.Level1LandAndCropYearNameRef = lstLevel2LandAlloc[i].Level1LandAndCropYearNameRef;
                        if (i < (lstLevel2LandAlloc.Length - 1))
                        {
                            if (decTotal == 0)
                            {
                                newLandAlloc.Amount = 0;
                            }
                            else
                            {
                                newLandAlloc.Amount = Math.Round((lstLevel2LandAlloc[i].Amount / decTotal) * decArea, 2, MidpointRounding.AwayFromZero);
                                decRemaining -= newLandAlloc.Amount;
                            }
                        }
                        else
                        {
                            newLandAlloc.Amount = decRemaining;
                        }
                        lstLandAlloc.Add(newLandAlloc);
                    }
                }
                else
                {
                    foreach (string strLevel1LandAndCropYearNameRef in astrLandNames)
                    {
                        LandAllocation newLandAlloc = new LandAllocation();
                        newLandAlloc.Level1LandAndCropYearNameRef = strLevel1LandAndCropYearNameRef;
                        var landAlloc = lstLevel2LandAlloc.FirstOrDefault(x => x.Level1LandAndCropYearNameRef == strLevel1LandAndCropYearNameRef);
                        if (landAlloc != null)
                        {
                            if (decTotal == 0)
                            {
                                newLandAlloc.Amount = 0;
                            }
                            else
                            {
                                newLandAlloc.Amount = Math.Round((landAlloc.Amount / decTotal) * decArea, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else
                        {
                            newLandAlloc.Amount = 0;
                        }
                        lstLandAlloc.Add(newLandAlloc);
                    }
                }
            }
            return lstLandAlloc.ToArray();
        }
    }
}
