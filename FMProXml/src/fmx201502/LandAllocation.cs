using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace FMProXml.fmx201502

{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class LandAllocation
    {
        /// <summary>
        /// LandTypeName reference
        /// </summary>
        public string Level1LandAndCropYearNameRef;

        /// <summary>
        /// Allocated portion of operation land (ha)
        /// </summary>
        public decimal Amount;

        public static LandAllocation[] ConvertOperationHarvestAllocations(string[] astrLandNames, decimal decArea, LandAllocation[] lstLevel2LandAlloc)
        {
            List<LandAllocation> lstResult = new List<LandAllocation>();
            if (lstLevel2LandAlloc != null)
            {
                decimal decLandSum = lstLevel2LandAlloc.Sum(x => x.Amount);
                //distribute land for operation in proportion to the allocation of land for land block
                if (astrLandNames == null || astrLandNames.Length == 0)
                {
                    decimal decAllocatedSum = decArea;
                    for (int i = 0; i < lstLevel2LandAlloc.Length; ++i)
                    {
                        LandAllocation objLandAlloc = new LandAllocation();
                        objLandAlloc.Level1LandAndCropYearNameRef = lstLevel2LandAlloc[i].Level1LandAndCropYearNameRef;

                        if (i < lstLevel2LandAlloc.Length - 1)
                        {
                            if (decLandSum != 0)
                            {
                                objLandAlloc.Amount = Math.Round(lstLevel2LandAlloc[i].Amount / decLandSum * decArea,
                                    2, MidpointRounding.AwayFromZero);
                                decAllocatedSum -= objLandAlloc.Amount;
                            }
                            else
                            {
                                objLandAlloc.Amount = 0;
                            }
                        }
                        else
                        {
                            objLandAlloc.Amount = decAllocatedSum;
                        }

                        lstResult.Add(objLandAlloc);
                    }
                }
                //distribute areas taken from list of land areas in harvest and land allocation for land block
                else
                {
                    foreach (string strLevel1LandAndCropYearNameRef in astrLandNames)
                    {
                        LandAllocation objLandAlloc = new LandAllocation();
                        objLandAlloc.Level1LandAndCropYearNameRef = strLevel1LandAndCropYearNameRef;
                        LandAllocation objLand = lstLevel2LandAlloc.FirstOrDefault(x =>
                            x.Level1LandAndCropYearNameRef == strLevel1LandAndCropYearNameRef);
                        if (objLand!=null)
                        {
                            if (decLandSum != 0)
                            {
                                objLandAlloc.Amount = Math.Round(objLand.Amount / decLandSum * decArea,
                                    2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                objLandAlloc.Amount = 0;
                            }
                        }
                        else
                        {
                            objLandAlloc.Amount = 0;
                        }

                        lstResult.Add(objLandAlloc);
                    }
                }
            }

            return lstResult.ToArray();
        }
    }
}
