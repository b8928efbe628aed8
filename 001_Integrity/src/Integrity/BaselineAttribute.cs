/*
 * Describes a baseline's attributes as a data object: a type and target type held as strings, an
 * optional target component and an optional list of extra attribute strings. Instances come from
 * NewInstance, which goes through DataObject.New instead of a constructor. Two nested enums name
 * baseline kinds and attribute flags. Each enum has a typed array wrapper over ArrayObject that
 * casts elements back to the enum on read.
 */
using System;
using System.Collections.Generic;
using Vmomi;
using VirtualInfrastructure;

namespace Integrity
{
   [Serializable]
   [VmodlVersion("integrity.version.version1")]
   public class BaselineAttribute: DynamicData
   {
      /// <summary>
      /// Builds the object through DataObject.New and casts the result, so a factory reply of any
      /// other type throws InvalidCastException here.
      /// </summary>
      public static BaselineAttribute NewInstance()
      {
         return (BaselineAttribute) DataObject.New(typeof (BaselineAttribute));
      }

      /// <summary>
      /// Typed list of BaselineType values. Its members hide the ArrayObject ones rather than
      /// override them, so code holding an ArrayObject reference calls the untyped base versions
      /// instead.
      /// </summary>
      [Serializable]
      public class BaselineTypeArray: ArrayObject
      {
         public BaselineTypeArray()
         {
         }

         public BaselineTypeArray(int capacity): base(capacity)
         {
         }

         public BaselineTypeArray(BaselineAttribute.BaselineType[] c): base(c)
         {
         }

         /// <summary>
         /// Lets a plain array be assigned where the wrapper is expected, e.g. BaselineTypeArray a
         /// = new[] { BaselineType.Patch }; wraps a one-element array.
         /// </summary>
         public static implicit operator BaselineAttribute.BaselineTypeArray(BaselineAttribute.BaselineType[] rhs)
         {
            return (new BaselineAttribute.BaselineTypeArray(rhs));
         }

         public new BaselineAttribute.BaselineType this[int index] { 
            get {
               return (BaselineAttribute.BaselineType) GetElement(index);

            }

         }

         public new void Append(BaselineAttribute.BaselineType item)
         {
            base.Append(item);
         }

         public new void Insert(int index, BaselineAttribute.BaselineType val)
         {
            base.Insert(index, val);
         }

         public new void Remove(BaselineAttribute.BaselineType item)
         {
            base.Remove(item);
         }
      }

      /// <summary>
      /// Same wrapper shape as BaselineTypeArray, for Attribute flags; the indexer unboxes each
      /// stored element back to the enum.
      /// </summary>
      [Serializable]
      public class AttributeArray: ArrayObject
      {
         public AttributeArray()
         {
         }

         public AttributeArray(int capacity): base(capacity)
         {
         }

         public AttributeArray(BaselineAttribute.Attribute[] c): base(c)
         {
         }

         public static implicit operator BaselineAttribute.AttributeArray(BaselineAttribute.Attribute[] rhs)
         {
            return (new BaselineAttribute.AttributeArray(rhs));
         }

         public new BaselineAttribute.Attribute this[int index] { 
            get {
               return (BaselineAttribute.Attribute) GetElement(index);

            }

         }

         public new void Append(BaselineAttribute.Attribute item)
         {
            base.Append(item);
         }

         public new void Insert(int index, BaselineAttribute.Attribute val)
         {
            base.Insert(index, val);
         }

         public new void Remove(BaselineAttribute.Attribute item)
         {
            base.Remove(item);
         }
      }

      /// <summary>
      /// Members take the default values 0 to 3 in declaration order, so Patch is 0 and Extension
      /// is 3; inserting or reordering members shifts those numbers.
      /// </summary>
      public enum BaselineType
      {
        Patch,
        Upgrade,
        Configuration,
        Extension}

      public enum Attribute
      {
        Singleton,
        LeafOnly,
        NonRemediable}

      [Optional]
       [FilteredAs("targetComponent")]
      public string TargetComponent { 
         get {
            return mTargetComponent;
         }

         set {
            mTargetComponent = value;
         }

      }

      [Optional]
       [FilteredAs("extraAttribute")]
      public StringArray ExtraAttribute { 
         get {
            return mExtraAttribute;
         }

         set {
            mExtraAttribute = value;
         }

      }

       [FilteredAs("targetType")]
      public string TargetType { 
         get {
            return mTargetType;
         }

         set {
            mTargetType = value;
         }

      }

       /// <summary>
       /// A plain string, not the BaselineType enum; nothing in this class converts between the
       /// two.
       /// </summary>
       [FilteredAs("type")]
      public string Type { 
         get {
            return mType;
         }

         set {
            mType = value;
         }

      }

      /// <summary>
      /// The optional properties' fields start null, while TargetType and Type start as empty
      /// strings, so a new instance reports "" for those two until they are set.
      /// </summary>
      protected string mTargetComponent;
      protected StringArray mExtraAttribute;
      protected string mTargetType = "";
      protected string mType = "";
   }
}
