/*
 * Chains snapping rules in list order and exposes that order as an editable IList. Snap asks each
 * enabled rule in turn and stops at the first rule that snaps. SnappingRule's + operator builds
 * these, so a + b + c nests one composite inside another, and the composite's own IsEnabled
 * decides whether a parent asks it at all.
 */
using System.Linq;
using System.Collections.Generic;
using System.Collections;
using CalvaRio.Diagram.Services;

namespace CalvaRio.Diagram.Core.Snapping
{
    public class CompositeSnappingRule : SnappingRule, IList<ISnappingRule>
    {
        public CompositeSnappingRule()
        {
            Rules = new List<ISnappingRule>();
        }

        public CompositeSnappingRule(params ISnappingRule[] rules)
            : this()
        {
            Rules.AddRange(rules);
        }

        List<ISnappingRule> Rules { get; set; }   

        /// <summary>
        /// The first snapped result is returned as the rule produced it, so earlier rules take
        /// priority and later rules are not asked.
        /// </summary>
        public override SnapResult Snap(SnappingService service, DiagramPage page, IEnumerable<DiagramAxis> axes)
        {
            foreach (var rule in Rules)
            {
                if (rule.IsEnabled)
                {
                    var res = rule.Snap(service, page, axes);
                    if (res.IsSnapped)
                        return res;
                }                
            }

            // Nothing snapped: an empty axis list rather than null, so callers can enumerate Axes.
            return new SnapResult 
            { 
                IsSnapped = false, 
                Axes = new List<DiagramAxis>()
            };
        }

        #region IList<ISnappingRule> Members

        public int IndexOf(ISnappingRule item)
        {
            return Rules.IndexOf(item);
        }

        public void Insert(int index, ISnappingRule item)
        {
            Rules.Insert(index, item);
        }

        public void RemoveAt(int index)
        {
            Rules.RemoveAt(index);
        }

        public ISnappingRule this[int index]
        {
            get
            {
                return Rules[index];
            }
            set
            {
                Rules[index] = value;
            }
        }

        #endregion

        #region ICollection<ISnappingRule> Members

        public void Add(ISnappingRule item)
        {
            Rules.Add(item);
        }

        public void Clear()
        {
            Rules.Clear();
        }

        public bool Contains(ISnappingRule item)
        {
            return Rules.Contains(item);
        }

        public void CopyTo(ISnappingRule[] array, int arrayIndex)
        {
            Rules.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get { return Rules.Count; }
        }

        /// <summary>
        /// Explicit, and defers to the inner List, which is not read-only.
        /// </summary>
        bool ICollection<ISnappingRule>.IsReadOnly
        {
            get { return ((ICollection<ISnappingRule>)Rules).IsReadOnly; }
        }

        public bool Remove(ISnappingRule item)
        {
            return Rules.Remove(item);
        }

        #endregion

        #region IEnumerable<ISnappingRule> Members

        /// <summary>
        /// Enumerates the inner list directly, so adding or removing rules during enumeration makes
        /// the List enumerator throw.
        /// </summary>
        public IEnumerator<ISnappingRule> GetEnumerator()
        {
            foreach (var rule in Rules)
            {
                yield return rule;
            }
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion
    }
}
