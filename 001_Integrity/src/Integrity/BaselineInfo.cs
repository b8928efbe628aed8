/*
 * Holds a baseline's stored record: its spec, key, version number, optional last update time, a
 * content type string and a builtin flag. A nested ContentType enum, with its own typed array
 * wrapper, sits beside the string property; nothing in this class maps one to the other.
 */
using System;
using System.Collections.Generic;
using Vmomi;
using VirtualInfrastructure;

namespace Integrity
{
   [Serializable]
   [VmodlVersion("integrity.version.version1")]
   public class BaselineInfo: DynamicData
   {
      /// <summary>
      /// Created through DataObject.New and cast; a returned object of another type throws
      /// InvalidCastException.
      /// </summary>
      public static BaselineInfo NewInstance()
      {
         return (BaselineInfo) DataObject.New(typeof (BaselineInfo));
      }

      [Serializable]
      public class ContentTypeArray: ArrayObject
      {
         public ContentTypeArray()
         {
         }

         public ContentTypeArray(int capacity): base(capacity)
         {
         }

         public ContentTypeArray(BaselineInfo.ContentType[] c): base(c)
         {
         }

         public static implicit operator BaselineInfo.ContentTypeArray(BaselineInfo.ContentType[] rhs)
         {
            return (new BaselineInfo.ContentTypeArray(rhs));
         }

         public new BaselineInfo.ContentType this[int index] { 
            get {
               return (BaselineInfo.ContentType) GetElement(index);

            }

         }

         public new void Append(BaselineInfo.ContentType item)
         {
            base.Append(item);
         }

         public new void Insert(int index, BaselineInfo.ContentType val)
         {
            base.Insert(index, val);
         }

         public new void Remove(BaselineInfo.ContentType item)
         {
            base.Remove(item);
         }
      }

      /// <summary>
      /// Members take the default values 0 to 3 in declaration order, with DYNAMIC as 0 and INVALID
      /// as 3.
      /// </summary>
      public enum ContentType
      {
        DYNAMIC,
        STATIC,
        BOTH,
        INVALID}

       [FilteredAs("spec")]
      public BaselineSpec Spec { 
         get {
            return mSpec;
         }

         set {
            mSpec = value;
         }

      }

       [FilteredAs("key")]
      public int Key { 
         get {
            return mKey;
         }

         set {
            mKey = value;
         }

      }

      [Optional]       [FilteredAs("lastUpdateTime")]
      public DateTime? LastUpdateTime { 
         get {
            return mLastUpdateTime;
         }

         set {
            mLastUpdateTime = value;
         }

      }

       [FilteredAs("versionNumber")]
      public int VersionNumber { 
         get {
            return mVersionNumber;
         }

         set {
            mVersionNumber = value;
         }

      }

       /// <summary>
       /// The trailing underscore keeps the property name apart from the nested ContentType enum,
       /// since a C# class cannot declare a member and a nested type with the same name. The value
       /// is a string that starts empty.
       /// </summary>
       [FilteredAs("contentType")]
      public string ContentType_ { 
         get {
            return mContentType_;
         }

         set {
            mContentType_ = value;
         }

      }

      [FilteredAs("builtin")]
      public bool Builtin { 
         get {
            return mBuiltin;
         }

         set {
            mBuiltin = value;
         }

      }

      /// <summary>
      /// Spec starts null although it is not marked Optional. Key and VersionNumber start at -1,
      /// LastUpdateTime starts null, ContentType_ starts empty and Builtin starts false.
      /// </summary>
      protected BaselineSpec mSpec;
      protected int mKey = -1;
      protected DateTime? mLastUpdateTime = default(DateTime?);
      protected int mVersionNumber = -1;
      protected string mContentType_ = "";
      protected bool mBuiltin;
   }
}
