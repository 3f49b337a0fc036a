/*
 * Selection variant that cannot express All. Its constructors produce only Nothing or an explicit
 * list, and GetStrictCopy keeps the strict type. The inherited Create methods still return the
 * base type.
 */
using System;
using System.Collections.Generic;

namespace Gardalor
{
    [GardalorSerializable]
    [Serializable]
    public class SelectedItemsStrict<T> : SelectedItems<T>
    {
        private SelectedItemsStrict(IEnumerable<T> items) : base(items)
        {
        }

        /// <summary>
        /// base(true) sets Nothing; no path in this class reaches base(false), which would mean
        /// All.
        /// </summary>
        private SelectedItemsStrict() : base(true)
        {
        }

        public SelectedItemsStrict<T> GetStrictCopy()
        {   
            if (Nothing)
            {
                return CreateStrictNothing();
            }

            return CreateStrictSelective(Items);
        }

        public static SelectedItemsStrict<T> CreateStrictNothing()
        {
            var instance = new SelectedItemsStrict<T>();
            return instance;
        }

        public static SelectedItemsStrict<T> CreateStrictSelective(IEnumerable<T> items)
        {
            var instance = new SelectedItemsStrict<T>(items);
            return instance;            
        }
    }
}
