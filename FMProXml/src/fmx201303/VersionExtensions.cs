namespace FMProXml.fmx201303
{
    /// <summary>Convertisseur d'un version ancien vers nouveau</summary>
    public static class VersionExtensions
    {
        /// <summary>Convertir objet version ancien vers nouveau</summary>
        /// <param name="objOld">Objet version ancien</param>
        /// <returns>Objet Version nouveau</returns>
        public static Version Convert(this fmx201302.Version objOld)
        {
            // A null input stays null, so a document without a version gets no version stamp.
            if (objOld == null) return null;
            // No field of the old object is read. The result always carries the fixed schema stamp
            // of the new format, whatever the old value was.
            var objNew = new fmx201303.Version
            {
                Database = "20130301"
            };
            return objNew;
        }
    }
}
