/*
 * Interface for a date element, generic over element, view controller and section types;
 * implementers hold a date, accept a minimum, expose Click and supply a section.
 */
using System;

namespace FMProMobileLibrairie
{
    public interface IUndefinedDateTimeElement<datetimelement, portableviewcontroller, section>
    {
        event Action<datetimelement> DateSelected;
        void SetMinimum(DateTime date);
        Action Click { get; set; }
        void UpdateValue();
        void Init(string caption, DateTime d);
        void InitAndClick(portableviewcontroller mythis, string subcaption);

        section GetSection();
        DateTime DateValue { get; set; }
    }

}
