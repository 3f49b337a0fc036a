/*
 * Collections that own IReferencedData items. Adding an item stores a copy made by its
 * CreateReferencedCopy. Clearing, removing or disposing then disposes the stored items.
 * ReferencedEnumerable holds the storage and disposes it, and ReferencedReadonlyList adds indexed
 * reads. ReferencedList backs the same storage with a mutable List, so the base class sees every
 * change.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Gardalor
{
	public abstract class ReferencedEnumerable<T> : IEnumerable<T>, IReferencedData where T : IReferencedData
	{
		protected readonly IEnumerable<T> Enumerable;

		protected ReferencedEnumerable(IEnumerable<T> enumerable)
		{
			if (enumerable == null)
				throw new ArgumentNullException(nameof(enumerable));

			Enumerable = enumerable;
		}

		public abstract IReferencedData CreateReferencedCopy();

		public void Dispose()
		{
			// Disposes each element in turn; the using statement skips a null element.
			foreach (var item in Enumerable)
			{
				using (item)
				{
				}
			}
		}
		
		public IEnumerator<T> GetEnumerator()
		{
			return Enumerable.GetEnumerator();
		}
		
		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
	
	public class ReferencedList<T> : ReferencedReadonlyList<T> where T : IReferencedData
	{
		private readonly IList<T> _list;
		
		public ReferencedList() : base(new List<T>())
		{
			// This is the same List instance passed to the base, so enumeration and Dispose see
			// what Add and Insert store.
			_list = (IList<T>) Enumerable;
		}
		
		public override int Count => _list.Count;
		
		public override T this[int index] => _list[index];
		
		public override int IndexOf(T item)
		{
			return _list.IndexOf(item);
		}
		
		/// <summary>
		/// Each item goes through Add and is copied again, so the new list owns separate copies. If
		/// a copy fails, the copies already made are disposed before the exception is rethrown.
		/// </summary>
		public override IReferencedData CreateReferencedCopy()
		{
			var result = new ReferencedList<T>();
			try
			{
				foreach (var item in _list)
				{
					result.Add(item);
				}
				return result;
			}
			catch (Exception)
			{
				result.Dispose();
				throw;
			}
		}
		
		public ReferencedList<T> CreateReferencedListCopy()
		{
			return (ReferencedList<T>)CreateReferencedCopy();
		}
		
		public void Add(T item)
		{
			var itemToAdd = item;
			// A null item is stored as is. Otherwise the caller keeps the original and the list
			// owns the copy.
			if (itemToAdd != null)
				itemToAdd = (T) itemToAdd.CreateReferencedCopy();
			try
			{
				_list.Add(itemToAdd);
			}
			catch (Exception)
			{
				// The copy is disposed if the list rejects it, so it is not left undisposed.
				using (itemToAdd)
				{
				}
				throw;
			}
		}
		
		public void Clear()
		{
			foreach (var t in _list)
				using (t)
				{
				}
			_list.Clear();
		}
		
		public void Insert(int index, T item)
		{
			var itemToAdd = item;
			if (itemToAdd != null)
				itemToAdd = (T) itemToAdd.CreateReferencedCopy();
			try
			{
				_list.Insert(index, itemToAdd);
			}
			catch (Exception)
			{
				using (itemToAdd)
				{
				}
				throw;
			}
		}
		
		public void RemoveAt(int index)
		{
			using (_list[index])
				_list.Remove(_list[index]);
		}
	}

	public abstract class ReferencedReadonlyList<T> : ReferencedEnumerable<T> where T : IReferencedData
	{
		protected ReferencedReadonlyList(IEnumerable<T> enumerable) : base(enumerable)
		{
		}
		
		public abstract int Count { get; }
		
		public abstract int IndexOf(T item);
		
		public abstract T this[int index] { get; }
	}
}
