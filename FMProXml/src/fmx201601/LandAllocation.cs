namespace FMProXml.fmx201601
{
    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Linq;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class LandAllocation {
        
        public string Level1LandAndCropYearNameRef;
        
        public decimal Amount;

        public static LandAllocation[] ConvertOperationHarvestAllocations(string[] astrLandNames, decimal decArea, LandAllocation[] lstLevel2LandAlloc)
        {
            var lst = new List<LandAllocation>();

            if (lstLevel2LandAlloc != null)
            {
                decimal decTotalLevel2LandAlloc = lstLevel2LandAlloc.Sum(x => x.Amount);

                //-- No level 1 land names -- allocate by amounts at level 2
                if (astrLandNames == null || astrLandNames.Length == 0)
                {
                    decimal decAreaLeft = decArea; 
                    for (int i = 0; i < lstLevel2LandAlloc.Length; i++) // Last one, assign what's left to avoid round off error
                    {
                        var objLand = new LandAllocation();
                        objLand.Level1LandAndCropYearNameRef = lstLevel2LandAlloc[i].Level1LandAndCropYearNameRef;
                        if (i < lstLevel2LandAlloc.Length - 1)
                        {
                            if (decTotalLevel2LandAlloc == new decimal(0))
                            {
                                objLand.Amount = new decimal(0);
                            }
                            else
                            {
                                objLand.Amount = Math.Round(lstLevel2LandAlloc[i].Amount / decTotalLevel2LandAlloc * decArea, 2, MidpointRounding.AwayFromZero);
                                decAreaLeft = decAreaLeft - objLand.Amount;
                            }
                        }
                        else
                        {
                            objLand.Amount = decAreaLeft;
                        }

                        lst.Add(objLand);
                    }
                }
                //-- Use level 1 land names and try to find allocation amounts at level2
                else
                {
                    foreach (var strLevel1LandAndCropYearNameRef in astrLandNames)
                    {
                        var objLand = new LandAllocation { Level1LandAndCropYearNameRef = strLevel1LandAndCropYearNameRef };
                        var objLevel2 = lstLevel2LandAlloc.FirstOrDefault(x => x.Level1LandAndCropYearNameRef == strLevel1LandAndCropYearNameRef);
                        if (objLevel2 != null)
                        {
                            if (decTotalLevel2LandAlloc == new decimal(0))
                            {
                                objLand.Amount = new decimal(0);
                            }
                            else
                            {
                                objLand.Amount = Math.Round(objLevel2.Amount / decTotalLevel2LandAlloc * decArea, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else
                        {
                            objLand.Amount = new decimal(0);
                        }

                        lst.Add(objLand);
                    }
                }
            }

            return lst.ToArray();
        }
    }

}
