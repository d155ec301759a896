/*
 * Holds named string values for size and position. SizeAndPositionBag owns one
 * SizeAndPositionCollection, created in its constructor and exposed through Properties, and that
 * collection stores SizeAndPosition name/value pairs in an ArrayList. The typed methods cast
 * stored items to SizeAndPosition, and the explicit IList and ICollection members cast their
 * object arguments and forward to the typed ones, so passing another type throws
 * InvalidCastException. Lookups by name scan in order and take the first match.
 * SizeAndPositionTable adds a string-keyed Hashtable that is kept separate from that collection.
 */
using System;
using System.Collections;

namespace ZendaVik.PowerInteractPoint.PowerInteractPointInterface.SizePosition
{
    public class SizeAndPositionBag
    {
        private SizeAndPositionCollection _properties;

        public SizeAndPositionBag()
        {
            _properties = new SizeAndPositionCollection();
        }

        /// <summary>
        /// Returns the same instance every time and has no setter, so callers change the bag's
        /// contents through it.
        /// </summary>
        public SizeAndPositionCollection Properties { get { return _properties; } }

        [Serializable()]
        public class SizeAndPositionCollection : IList
        {
            private ArrayList _innerArray;

            public SizeAndPositionCollection()
            {
                _innerArray = new ArrayList();
            }

            public int Count { get { return _innerArray.Count; } }

            /// <summary>
            /// A new ArrayList is writable, growable and unsynchronized, so this property and the
            /// next two report false.
            /// </summary>
            public bool IsReadOnly { get { return _innerArray.IsReadOnly; } }

            public bool IsFixedSize { get { return _innerArray.IsFixedSize; } }

            public bool IsSynchronized { get { return _innerArray.IsSynchronized; } }

            object ICollection.SyncRoot { get { return _innerArray.SyncRoot; } }

            public SizeAndPosition this[int pIndex]
            {
                get
                {
                    return (SizeAndPosition)_innerArray[pIndex];
                }
                set
                {
                    _innerArray[pIndex] = value;
                }
            }
            #region Method
            /// <summary>
            /// Returns the index of the new item, which equals Count before the call.
            /// </summary>
            public int Add(SizeAndPosition pValue)
            {
                int _index = _innerArray.Add(pValue);

                return _index;
            }

            public void AddRange(SizeAndPosition[] pArray)
            {
                _innerArray.AddRange(pArray);
            }

            public void Clear()
            {
                _innerArray.Clear();
            }

            /// <summary>
            /// Uses Equals, which SizeAndPosition does not override, so only the same object is
            /// found and a new pair with equal name and value is not. Contains(string) matches by
            /// name.
            /// </summary>
            public bool Contains(SizeAndPosition pItem)
            {
                return _innerArray.Contains(pItem);
            }

            /// <summary>
            /// Compares Name with ==, which is ordinal and case-sensitive.
            /// </summary>
            public bool Contains(string pName)
            {
                foreach (SizeAndPosition _item in _innerArray)
                {
                    if (_item.Name == pName)
                        return true;
                }
                return false;
            }

            public void CopyTo(SizeAndPosition[] pArray)
            {
                _innerArray.CopyTo(pArray);
            }

            public void CopyTo(SizeAndPosition[] pArray, int pIndex)
            {
                _innerArray.CopyTo(pArray, pIndex);
            }

            public IEnumerator GetEnumerator()
            {
                return _innerArray.GetEnumerator();
            }

            public int IndexOf(SizeAndPosition pValue)
            {
                return _innerArray.IndexOf(pValue);
            }

            public int IndexOf(string pName)
            {
                int _index = 0;
                foreach (SizeAndPosition _item in _innerArray)
                {
                    if (_item.Name == pName)
                        return _index;
                    _index++;
                }
                return -1;
            }

            /// <summary>
            /// The arguments come as (value, index), the reverse of IList.Insert; the explicit
            /// IList.Insert swaps them back.
            /// </summary>
            public void Insert(SizeAndPosition Value, int index)
            {
                _innerArray.Insert(index, Value);
            }

            public void Remove(SizeAndPosition pValue)
            {
                _innerArray.Remove(pValue);
            }

            /// <summary>
            /// When no item has the name, IndexOf returns -1 and RemoveAt throws
            /// ArgumentOutOfRangeException. With duplicate names, only the first is removed.
            /// </summary>
            public void Remove(string pName)
            {
                int _index = IndexOf(pName);
                RemoveAt(_index);
            }

            public void RemoveAt(int pIndex)
            {
                _innerArray.RemoveAt(pIndex);
            }

            public SizeAndPosition[] ToArray()
            {
                return (SizeAndPosition[])_innerArray.ToArray(typeof(SizeAndPosition));
            }

            /// <summary>
            /// The target array must be a SizeAndPosition[]; an object[] or any other array type
            /// throws InvalidCastException at the cast.
            /// </summary>
            void ICollection.CopyTo(Array pArray, int pIndex)
            {
                CopyTo((SizeAndPosition[])pArray, pIndex);
            }

            int IList.Add(Object pValue)
            {
                return Add((SizeAndPosition)pValue);
            }

            bool IList.Contains(object pObj)
            {
                return Contains((SizeAndPosition)pObj);
            }

            object IList.this[int pIndex]
            {
                get
                {
                    return this[pIndex];
                }
                set
                {
                    this[pIndex] = (SizeAndPosition)value;
                }
            }

            int IList.IndexOf(Object pObj)
            {
                return IndexOf((SizeAndPosition)pObj);
            }

            void IList.Insert(int pIndex, Object pValue)
            {
                Insert((SizeAndPosition)pValue, pIndex);
            }

            void IList.Remove(Object pValue)
            {
                Remove((SizeAndPosition)pValue);
            }
            #endregion
        }
    }
    /// <summary>
    /// Name is what the collection's name lookups match on, so renaming an item that is already
    /// stored changes which lookups find it.
    /// </summary>
    public class SizeAndPosition
    {
        private string _name;
        private string _value;

        public SizeAndPosition(string name, string value)
        {
            _name = name;
            _value = value;
        }

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }
    }
    public class SizeAndPositionTable : SizeAndPositionBag
    {
        #region  Declarations
        private Hashtable _itemvalues;
        #endregion
        public SizeAndPositionTable()
        {
            _itemvalues = new Hashtable();
        }
        /// <summary>
        /// A missing key reads as null, and setting a key adds or replaces its value. Values stored
        /// here are not seen through Properties, and items in Properties are not seen here.
        /// </summary>
        public object this[string key]
        {
            get { return _itemvalues[key]; }
            set { _itemvalues[key] = value; }
        }
    }
}
