/*
 * Pairs an id with a measured TimeSpan and an exception message that starts empty rather than
 * null.
 */
using System;
using System.Windows.Forms;

namespace HeadOffice2_5.Technician
{
    public class TestTimeViewModel
    {
        public TestTimeViewModel(int id, TimeSpan timeSpan)
        {
            Id = id;
            TimeSpan = timeSpan;

            ExMessage = string.Empty;
        }

        public int Id { get; set; }

        public TimeSpan TimeSpan { get; set; }

        public string ExMessage { get; set; }

        /// <summary>
        /// Read-only milliseconds view of the span, e.g. a 1.5 second span gives 1500.
        /// </summary>
        public double TotalMilliseconds
        {
            get
            {
                return TimeSpan.TotalMilliseconds;
            }
        }
    }
}
