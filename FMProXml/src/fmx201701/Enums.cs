namespace FMProXml.fmx201701
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    public enum AdjustmentType
    {
        Add,
        Remove,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    public enum CropTypeEnum201701
    {
        Annual,
        Perennial,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    public enum GISFeatureTypeEnum
    {
        A,
        L,
        P,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    public enum NutrientGroupEnum
    {
        Macro,
        Micro,
        Other,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    public enum OperationStatusEnum
    {
        Planned,
        Recommended,
        InProgress,
        Completed,
        Cancelled,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    public enum PesticideTypeEnum
    {
        Acaricide,
        Adjuvant,
        Algaecide,
        AnimalRepellent,
        Bactericide,
        BirdRepellent,
        BirdToxicant,
        Desiccant,
        Fungicide,
        Herbicide,
        Insecticide,
        Molluscicide,
        Nematicide,
        Other,
        PlantGrowthRegulator,
        PruningPaint,
        Rodenticide,
        SeedTreatment,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    public enum ProvinceEnum201701
    {
        AB, AK, AL, AR, AZ, BC, CA, CO, CT, DE, FL, GA, HI, IA, ID, IL, IN, KS, KY, LA, MA,
        MB, MD, ME, MI, MN, MO, MS, MT, NB, NC, ND, NE, NH, NJ, NL, NM, NS, NT, NU, NV, NY,
        OH, OK, ON, OR, PA, PE, QC, RI, SC, SD, SK, TN, TX, UT, VI, VT, WA, WI, WV, WY, YT,
    }
}
