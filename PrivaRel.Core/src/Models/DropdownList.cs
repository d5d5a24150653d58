/*
 * Wraps name/value pairs in an observable collection for drop-down binding. DropdownList is an
 * ObservableCollection of DropdownItem, and the extension methods project any sequence into one.
 * They either keep each source element as the value or pick the value with a selector.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace PrivaRel.Core.Models
{
    public class DropdownList<TName, TValue> : ObservableCollection<DropdownItem<TName, TValue>>
    {
        public DropdownList()
        { }
        public DropdownList(IEnumerable<DropdownItem<TName,TValue>> collection)
            : base(collection)
        { }
    }

    public class DropdownItem<TName,TValue>
    {
        public DropdownItem(TName name, TValue value)
        {
            this.Name = name;
            this.Value = value;
        }

        public TName Name { get; }
        public TValue Value { get; }

        /// <summary>
        /// Display text comes from Value, not Name.
        /// </summary>
        public override string ToString()
        {
            return this.Value.ToString();
        }

    }

    public static class DropdownListExtensions
    {
        public static DropdownList<TName, TSource> ToDropdownList<TSource,TName,TValue>(this IEnumerable<TSource> source, Func<TSource, TName> nameSelector)
        {
            // A null source yields a null list rather than an empty one; the selectors run while
            // the base constructor copies the projected sequence.
            if (source == null)
                return null;

            return new DropdownList<TName, TSource>(source.Select(x => new DropdownItem<TName, TSource>(nameSelector(x), x)));
        }

        public static DropdownList<TName, TValue> ToDropdownList<TSource, TName, TValue>(this IEnumerable<TSource> source, Func<TSource, TName> nameSelector, Func<TSource, TValue> valueSelector)
        {
            if (source == null)
                return null;

            return new DropdownList<TName, TValue>(source.Select(x => new DropdownItem<TName, TValue>(nameSelector(x), valueSelector(x))));
        }
    }
}
