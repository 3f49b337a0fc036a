/*
 * A selection filter in one of three states: everything, nothing, or an explicit item list.
 * Instances come only from the static Create methods, and the state is fixed at construction.
 * SelectedItemsExtension.Contains treats All as matching any value.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;

namespace Gardalor
{
    [GardalorSerializable]
    [Serializable]
    public class SelectedItems<T>
    {
        /// <summary>
        /// OptionalField lets data saved without these fields still deserialize. The missing fields
        /// are left at their defaults: both flags false and _items null.
        /// </summary>
        [OptionalField]
        private readonly List<T> _items;

        public ReadOnlyCollection<T> Items => new ReadOnlyCollection<T>(_items);

        [OptionalField]
        private readonly bool _all;

        public bool All => _all;

        [OptionalField]
        private readonly bool _nothing;

        public bool Nothing => _nothing;

        protected SelectedItems(IEnumerable<T> items)
        {
            // A null or empty list yields Nothing, not All. Only the bool constructor ever sets
            // _all.
            _items = (items != null) ? items.ToList() : new List<T>();

            _nothing = _items.Count == 0;
            _all = false;
        }

        protected SelectedItems(bool nothing)
            : this(new List<T>())
        {
            _nothing = nothing;
            // Passing true gives Nothing and false gives All; in both cases the list is empty.
            _all = !nothing;
        }

        public SelectedItems<T> GetCopy()
        {
            if (All)
            {
                return CreateAll();
            }

            if (Nothing)
            {
                return CreateNothing();
            }

            return CreateSelective(Items);
        }

        public static SelectedItems<T> CreateAll()
        {
            var instance = new SelectedItems<T>(false);
            return instance;
        }

        public static SelectedItems<T> CreateNothing()
        {
            var instance = new SelectedItems<T>(true);
            return instance;
        }

        public static SelectedItems<T> CreateSelective(IEnumerable<T> items)
        {
            var instance = new SelectedItems<T>(items);
            return instance;
        }

        public static SelectedItems<T> CreateSelective(T item)
        {
            var instance = new SelectedItems<T>(new List<T> {item});
            return instance;
        }

        public override bool Equals(object obj)
        {
            var other = obj as SelectedItems<T>;
            if (other == null)
            {
                return false;
            }
            else
            {
                return Equals(other);
            }
        }

        public override int GetHashCode()
        {
            return _items.Count * 397 ^ _all.GetHashCode();
        }

        /// <summary>
        /// Two All selections are equal, and All equals nothing else. Otherwise the counts and
        /// membership decide, ignoring order, and duplicates are not tallied: [a, a, b] equals [a, b, b].
        /// </summary>
        private bool Equals(SelectedItems<T> other)
        {
            if (other.All || All)
            {
                return other.All && All;
            }
            if (other.Items.Count != Items.Count)
            {
                return false;
            }
            if (Items.Any(item => !other.Items.Contains(item)))
            {
                return false;
            }

            return true;
        }
    }
}
