/*
 * Interface for a text entry element with caption, value, size bounds and mandatory flag; it
 * exposes Validate and raises EntryEnded.
 */
using System;


namespace FMProMobileLibrairie
{
    public interface IValidatedEntryElement<element, section>
    {

        void Init(string caption, string value, short minSize, short maxSize, bool Mandatory = false, bool showMessage = false);

        string Value
        {
            get;set;
        }
        event EventHandler EntryEnded;
        bool Validate();

        section GetSection();
    }
}
