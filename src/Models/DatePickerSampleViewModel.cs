/*
 * Holds the single date value the date picker page binds to.
 */
using System;

namespace WebApplication1.Models
{
    public class DatePickerSampleViewModel
    {
        public DateTime DirectDateModel { get; set; }
    }
}
