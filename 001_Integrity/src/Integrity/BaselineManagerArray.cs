/*
 * Wraps the base ArrayObject collection so it holds Integrity.BaselineManager items. The
 * constructors and the implicit conversion build it from a capacity or a plain array, and the
 * indexer, Append, Insert and Remove take or return that element type and forward to the base
 * class.
 */
namespace Integrity {
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using VirtualInfrastructure;

    [System.Serializable]
    public class BaselineManagerArray : ArrayObject
    {
        public BaselineManagerArray()
        {
        }

        public BaselineManagerArray(int capacity)
            : base(capacity)
        {
        }

        public BaselineManagerArray(
                Integrity.BaselineManager[] c)
            : base(c)
        {
        }

        public static implicit operator BaselineManagerArray(
            Integrity.BaselineManager[] rhs)
        {
            return new BaselineManagerArray(rhs);
        }

        public new Integrity.BaselineManager this[int index]
        {
            get
            {
                // An element that is not a BaselineManager makes this cast throw
                // InvalidCastException, and a null element comes back as null.
                return (Integrity.BaselineManager) GetElement(index);
            }
        }

        public void Append(Integrity.BaselineManager item)
        {
            base.Append(item);
        }

        public void Insert(int index, Integrity.BaselineManager val)
        {
            base.Insert(index, val);
        }

        public void Remove(Integrity.BaselineManager item)
        {
            base.Remove(item);
        }
    }
}
