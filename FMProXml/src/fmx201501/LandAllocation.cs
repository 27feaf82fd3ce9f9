using System;
using System.Collections.Generic;
using System.Linq;
#pragma warning disable 1591

namespace FMProXml.fmx201501
{
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Xml.Serialization.XmlType(AnonymousType = true)]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
    [System.Xml.Serialization.XmlRoot(Namespace = "", IsNullable = false)]
    public class LandAllocation
    {
        public string Level1LandAndCropYearNameRef;
        public decimal Amount;

        public static LandAllocation[] ConvertOperationHarvestAllocations(string[] astrLandNames, decimal decArea, LandAllocation[] lstLevel2LandAlloc)
        {
            List<LandAllocation> lstResult = new List<LandAllocation>();

            if (lstLevel2LandAlloc != null)
            {
                decimal decTotal = lstLevel2LandAlloc.Sum(x => x.Amount);

                if (astrLandNames == null || astrLandNames.Length == 0)
                {
                    decimal decRemaining = decArea;
                    for (int i = 0; i < lstLevel2LandAlloc.Length; i++)
                    {
                        LandAllocation objAlloc = new LandAllocation();
                        objAlloc.Level1LandAndCropYearNameRef = lstLevel2LandAlloc[i].Level1LandAndCropYearNameRef;
                        if (i < lstLevel2LandAlloc.Length - 1)
                        {
                            if (decTotal == 0)
                            {
                                objAlloc.Amount = 0;
                            }
                            else
                            {
                                objAlloc.Amount = Math.Round(lstLevel2LandAlloc[i].Amount / decTotal * decArea, 2, MidpointRounding.AwayFromZero);
                                decRemaining -= objAlloc.Amount;
                            }
                        }
                        else
                        {
                            objAlloc.Amount = decRemaining;
                        }
                        lstResult.Add(objAlloc);
                    }
                }
                else
                {
                    decTotal = astrLandNames.Select(s => lstLevel2LandAlloc.FirstOrDefault(x => x.Level1LandAndCropYearNameRef == s)).Where(x => x != null).Sum(x => x.Amount);
                    foreach (string strLevel1LandAndCropYearNameRef in astrLandNames)
                    {
                        LandAllocation objAlloc = new LandAllocation();
                        objAlloc.Level1LandAndCropYearNameRef = strLevel1LandAndCropYearNameRef;

                        LandAllocation objMatch = lstLevel2LandAlloc.FirstOrDefault(x => x.Level1LandAndCropYearNameRef == strLevel1LandAndCropYearNameRef);
                        if (objMatch != null)
                        {
                            if (decTotal == 0)
                                objAlloc.Amount = 0;
                            else
                                objAlloc.Amount = Math.Round(objMatch.Amount / decTotal * decArea, 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            objAlloc.Amount = 0;
                        }
                        lstResult.Add(objAlloc);
                    }
                }
            }

            return lstResult.ToArray();
        }
    }
}

#pragma warning restore 1591
