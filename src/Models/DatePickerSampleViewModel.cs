using System;

namespace WebApplication1.Models
{
    public class DatePickerSampleViewModel
    {
        /// <summary>
        /// Starts at DateTime.MinValue because nothing assigns it.
        /// </summary>
        public DateTime DirectDateModel { get; set; }
    }
}
