/*
 * Describes one event of an image processing task through an integer key, an event kind from the
 * nested Type enum, a message id and optional string parameters. The nested TypeArray wraps
 * ArrayObject, so lists of Type values can be built from plain arrays and read back as typed
 * values.
 */
using System;
using VirtualInfrastructure;
namespace Sysimage {
   [Serializable]
   [VmodlVersionAttribute("sysimage.version.version1")]
   public class ImageProcessingTaskEvent : Vmomi.DynamicData {
      
      /// <summary>
      /// The property that uses this enum is named Type_, because a member named Type would clash
      /// with this nested type.
      /// </summary>
      public enum Type {
         Type_NewStep,
         Type_Info,
         Type_Warning,
         Type_Error,
      }

      [Serializable]
      public class TypeArray : VirtualInfrastructure.ArrayObject {
      
         public TypeArray() {
         }
      
         public TypeArray(int capacity) : base(capacity) {
         }
      
         public TypeArray(Type[] c) : base(c) {
         }
      
         public static implicit operator TypeArray(Type[] rhs) {
         
            return new TypeArray(rhs);
         }
      
         public Type this[int index]
         {
            // Values come back from the base as objects; unboxing a stored null or an element that
            // is not a Type throws.
            get { return ((Type)(GetElement(index))); }
         }
      
         public void Append(Type item) {
            Append((object)item); // cast to object to ensure boxing if needed
         }
      
         public void Insert(int index, Type val) {
            Insert(index, (object)val); // cast to object to ensure boxing if needed
         }
      
         public void Remove(Type item) {
            Remove((object)item); // cast to object to ensure boxing if needed
         }
      }
      
      /// <summary>
      /// Key and MessageId default to -1, mType_ defaults to Type_NewStep as the enum's zero value,
      /// and the optional Params defaults to null.
      /// </summary>
      protected int mKey = -1;
      protected Type mType_;
      protected int mMessageId = -1;
      protected VirtualInfrastructure.StringArray mParams;
      
      public static ImageProcessingTaskEvent NewInstance() {
         return (ImageProcessingTaskEvent)DataObject.New(typeof(ImageProcessingTaskEvent));
      }
      
      [FilteredAsAttribute("key")]
      public int Key {
         get { return mKey; }
         set { mKey = value; }
      }
      
      [FilteredAsAttribute("type")]
      public Type Type_ {
         get { return mType_; }
         set { mType_ = value; }
      }
      
      [FilteredAsAttribute("messageId")]
      public int MessageId {
         get { return mMessageId; }
         set { mMessageId = value; }
      }
      
      [OptionalAttribute]
      [FilteredAsAttribute("params")]
      public VirtualInfrastructure.StringArray Params {
         get { return mParams; }
         set { mParams = value; }
      }
   }
}
