/*
 * Wraps an untyped ArrayList as a list of SubItem-derived items. The typed members cast on the way
 * out. The explicit IList members cast their object arguments to T and forward to the typed ones,
 * so a value of another type throws InvalidCastException there. PropertyBag enumerates the list
 * with a foreach over T to build its grid entries.
 */
using System;
using System.Collections;

namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface.PropXml.Properties
{
    /// <summary>
    /// Typed IList over an ArrayList, in the style of SizeAndPositionBag's collection. It keeps
    /// insertion order; names are looked up with ==.
    /// </summary>
    [Serializable()]
    public class PropertyCollection<T> : IList where T : SubItem
    {
        private ArrayList _innerArray = new ArrayList();

        public int Count { get { return _innerArray.Count; } }

        public bool IsReadOnly { get { return _innerArray.IsReadOnly; } }

        public bool IsFixedSize { get { return _innerArray.IsFixedSize; } }

        public bool IsSynchronized { get { return _innerArray.IsSynchronized; } }

        object ICollection.SyncRoot { get { return null; } }

        public T this[int pIndex]
        {
            get { return (T)_innerArray[pIndex]; }
            set { _innerArray[pIndex] = value; }
        }

        #region Method
        public int Add(T pValue)
        {
            return _innerArray.Add(pValue);
        }

        public void Clear()
        {
            _innerArray.Clear();
        }

        public bool Contains(T pItem)
        {
            return _innerArray.Contains(pItem);
        }

        /// <summary>
        /// The enumerator yields object, so a foreach declared over T casts each item.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return _innerArray.GetEnumerator();
        }

        public int IndexOf(T pValue)
        {
            return _innerArray.IndexOf(pValue);
        }

        /// <summary>
        /// Scans in order and returns the index of the first item whose Name equals pName in an
        /// ordinal, case-sensitive comparison, or -1. With items "Width", "Height", "Width",
        /// IndexOf("Width") is 0 and IndexOf("width") is -1.
        /// </summary>
        public int IndexOf(string pName)
        {
            for (int i = 0; i < _innerArray.Count; i++)
            {
                if (this[i].Name == pName)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Takes the value before the index, the reverse of IList.Insert, which swaps its arguments
        /// when it forwards here.
        /// </summary>
        public void Insert(T pValue, int pIndex)
        {
            _innerArray.Insert(pIndex, pValue);
        }

        public void Remove(T pValue)
        {
            _innerArray.Remove(pValue);
        }

        /// <summary>
        /// Removes only the first item with that name. An unknown name throws.
        /// </summary>
        public void Remove(string pName)
        {
            RemoveAt(IndexOf(pName));
        }

        public void RemoveAt(int pIndex)
        {
            _innerArray.RemoveAt(pIndex);
        }

        /// <summary>
        /// Copies the items into pArray starting at pIndex; an array whose element type cannot hold
        /// them makes ArrayList.CopyTo throw.
        /// </summary>
        void ICollection.CopyTo(Array pArray, int pIndex)
        {
            _innerArray.CopyTo(pArray, pIndex);
        }

        int IList.Add(object pValue)
        {
            return Add((T)pValue);
        }

        bool IList.Contains(object pObj)
        {
            return Contains((T)pObj);
        }

        object IList.this[int pIndex]
        {
            get { return this[pIndex]; }
            set { this[pIndex] = (T)value; }
        }

        int IList.IndexOf(object pObj)
        {
            return IndexOf((T)pObj);
        }

        void IList.Insert(int pIndex, object pValue)
        {
            Insert((T)pValue, pIndex);
        }

        void IList.Remove(object pValue)
        {
            Remove((T)pValue);
        }
        #endregion
    }
}
