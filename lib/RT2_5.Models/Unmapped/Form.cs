// A language pack for one screen: its name and the labels shown on it.
using System.Collections.Generic;

namespace RT2_5.Models.Unmapped
{
    public class Form
    {
        public string Name { get; set; }
        public List<FormLabel> FormLabels { get; set; } = new List<FormLabel>();
    }

    public class FormLabel
    {
        public string LabelName { get; set; }
        public string LabelValue { get; set; }
    }
}
