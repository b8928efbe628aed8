/*
 * Defines a serializable data object that describes which software updates a baseline covers, plus
 * a typed collection of such objects. Callers get an instance from NewInstance and then fill any
 * of three optional members: a search spec, a list of included update ids and a list of excluded
 * update ids. Each property only reads or writes its protected backing field, so nothing links the
 * three; an id can appear in both lists without complaint here. The companion array class wraps
 * ArrayObject and narrows its element type by casting on read.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Xml.Serialization;
using Vmomi;
using VirtualInfrastructure;
namespace Integrity
{
    /// <summary>
    /// A data object type for integrity version1 support
    /// </summary>
    [Serializable()]
    [VmodlVersion("integrity.version.version1")]
    public partial class BaselineSoftwareUpdates : Vmomi.DynamicData
    {
        /// <summary>
        /// New instance Factory method
        /// </summary>
        /// <returns>A new BaselineSoftwareUpdates instance</returns>
        public static new Integrity.BaselineSoftwareUpdates NewInstance()
        {
            // The object is created through DataObject.New with this type, and the result is cast
            // back to the derived type. If New returned some other type, the cast would throw
            // InvalidCastException.
            return (Integrity.BaselineSoftwareUpdates)VirtualInfrastructure.DataObject.New(typeof(Integrity.BaselineSoftwareUpdates));
        }
        
        
        /// <summary>
        /// Query Updates based on vendor, category, product.
        /// </summary>
        [OptionalAttribute()]
        [FilteredAsAttribute("query")]
        public UpdateManager.SearchSpec Query
        {
            get
            {
                return mQuery;
            }
            set
            {
                mQuery = value;
            }
        }
        /// <summary>
        /// This field is null until it is set, as are the two id arrays below, and the Optional
        /// attribute marks that unset state as allowed.
        /// </summary>
        protected UpdateManager.SearchSpec mQuery;
        
        
        /// <summary>
        /// List of updates included in the baseline
        /// </summary>
        [FilteredAsAttribute("updateId")]
        [OptionalAttribute()]
        public VirtualInfrastructure.IntArray UpdateId
        {
            get
            {
                return mUpdateId;
            }
            set
            {
                mUpdateId = value;
            }
        }
        protected VirtualInfrastructure.IntArray mUpdateId;
        
        
        /// <summary>
        /// List of updates explicitly excluded from the baseline
        /// </summary>
        [FilteredAsAttribute("excludedUpdateId")]
        [OptionalAttribute()]
        public VirtualInfrastructure.IntArray ExcludedUpdateId
        {
            get
            {
                return mExcludedUpdateId;
            }
            set
            {
                mExcludedUpdateId = value;
            }
        }
        /// <summary>
        /// This list is kept apart from mUpdateId, and nothing in this class removes excluded ids
        /// from the included list.
        /// </summary>
        protected VirtualInfrastructure.IntArray mExcludedUpdateId;
    }


    /// <summary>
    /// Collection of BaselineSoftwareUpdates
    /// </summary>
    [Serializable()]
    public class BaselineSoftwareUpdatesArray : VirtualInfrastructure.ArrayObject
    {
        public BaselineSoftwareUpdatesArray()
        {
        }
        public BaselineSoftwareUpdatesArray(int capacity)
                : 
                base(capacity)
        {
        }
        public BaselineSoftwareUpdatesArray(BaselineSoftwareUpdates[] c)
                : 
                base(((System.Collections.ICollection)(c)))
        {
        }
        /// <summary>
        /// A plain BaselineSoftwareUpdates[] can be assigned wherever this collection type is
        /// expected, because this operator wraps it through the ICollection constructor.
        /// </summary>
        public static implicit operator BaselineSoftwareUpdatesArray(BaselineSoftwareUpdates[] rhs)
        {
            return new BaselineSoftwareUpdatesArray(rhs);
        }
        public new BaselineSoftwareUpdates this[int index]
        {
            get
            {
                // The base class stores elements untyped, so each read casts the element back, and
                // an element of another type would throw InvalidCastException here.
                return ((BaselineSoftwareUpdates)(base.GetElement(index)));
            }
        }
        public void Append(BaselineSoftwareUpdates item)
        {
            base.Append(item);
        }
        public void Insert(int index, BaselineSoftwareUpdates val)
        {
            base.Insert(index, val);
        }
        public void Remove(BaselineSoftwareUpdates item)
        {
            base.Remove(item);
        }
    }
}
