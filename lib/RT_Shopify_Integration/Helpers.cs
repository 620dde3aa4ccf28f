// Matching a Shopify variant's selected options to a local product's color and sizes.
using System;
using System.Collections.Generic;
using System.Linq;

namespace RT_Shopify_Integration.Helpers
{
    /// <summary>
    /// One guess at how a variant's options map to a local color and two sizes. Score ranks the
    /// guesses: 100 for named options, 50 for option order and 40 for sizes only.
    /// </summary>
    public class VariantOptionCandidate
    {
        public string Color { get; set; }
        public string Size1 { get; set; }
        public string Size2 { get; set; }
        public int Score { get; set; }
        public string Reason { get; set; }
    }

    public class VariantMatchResult<T>
    {
        public T Product { get; set; }
        public VariantOptionCandidate MatchedCandidate { get; set; }
        public List<VariantOptionCandidate> AttemptedCandidates { get; set; } = new List<VariantOptionCandidate>();
    }

    public static class ShopifyVariantOptionMapper
    {
        /// <summary>
        /// Option names are compared after trimming and lower-casing, so "Colour" and " color" both
        /// match.
        /// </summary>
        static readonly string[] ColorNames = { "color", "colour" };
        static readonly string[] Size2Names = { "size2", "size 2", "width", "length", "inseam", "cup" };

        // selectedOptions: the variant's {Name, Value} pairs, in Shopify's option order.
        public static List<VariantOptionCandidate> BuildCandidates(IEnumerable<dynamic> selectedOptions, Action<string> log = null)
        {
            // Null names and values become empty strings, and options with an empty value are
            // dropped before anything else looks at them.
            var options = (selectedOptions ?? Enumerable.Empty<dynamic>())
                .Select(o => (Name: ((string)o.Name ?? "").Trim(), Value: ((string)o.Value ?? "").Trim()))
                .Where(o => o.Value != "").ToList();
            var list = new List<VariantOptionCandidate>();
            // A lone Title/Default Title option is Shopify's placeholder for a product without
            // options, so it yields one candidate with no color or sizes.
            if (options.Count == 0 || (options.Count == 1 && options[0].Name == "Title" && options[0].Value == "Default Title"))
            {
                list.Add(new VariantOptionCandidate { Score = 0, Reason = "Default Title" });
                return list;
            }

            string Find(Func<string, bool> match) => options.Where(o => match(o.Name.ToLowerInvariant())).Select(o => o.Value).FirstOrDefault();
            var color = Find(n => ColorNames.Contains(n));
            var size2 = Find(n => Size2Names.Contains(n));
            // Any other name starting with "size", such as "Size" or "Size1", counts as the first
            // size; "size2" and "size 2" are kept out by the Size2Names test.
            var size1 = Find(n => n.StartsWith("size") && !Size2Names.Contains(n));
            if (color != null || size1 != null || size2 != null)
                Add(list, new VariantOptionCandidate { Color = color, Size1 = size1, Size2 = size2, Score = 100, Reason = "Named options" });

            string At(int i) => i < options.Count ? options[i].Value : null;
            // For example, Colour=Red, Size=M, Width=Wide gives Red/M/Wide by name at 100 and the
            // same triple by order, which Add drops.
            Add(list, new VariantOptionCandidate { Color = At(0), Size1 = At(1), Size2 = At(2), Score = 50, Reason = "Option order" });
            // For example, Size=10, Width=D gives null/10/D by name and 10/D/null by order. Sizes
            // only then gives null/10/D again, a duplicate that Add drops.
            if (color == null && options.Count <= 2)
                Add(list, new VariantOptionCandidate { Size1 = At(0), Size2 = At(1), Score = 40, Reason = "Sizes only" });
            log?.Invoke($"ShopifyVariantOptionMapper: {list.Count} candidate(s) from {options.Count} option(s).");
            return list;
        }

        static void Add(List<VariantOptionCandidate> list, VariantOptionCandidate c)
        {
            // A triple already in the list is skipped. Candidates are added highest score first,
            // so the one kept has the better score.
            if (!list.Any(x => x.Color == c.Color && x.Size1 == c.Size1 && x.Size2 == c.Size2)) list.Add(c);
        }
    }
}
