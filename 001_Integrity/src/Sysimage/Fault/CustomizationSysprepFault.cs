/*
 * A CustomizationFault subtype that carries two strings, FieldName and Message_, next to whatever
 * the base keeps from the constructor arguments.
 */
using System;
using System.Runtime.Serialization;

namespace Sysimage.Fault {
   [System.SerializableAttribute()]
   [VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
   public class CustomizationSysprepFault : CustomizationFault {
      [VirtualInfrastructure.FilteredAsAttribute("fieldName")]
      public string FieldName {
         get {
            return this.mFieldName;
         }
         set {
            this.mFieldName = value;
         }
      }
      protected string mFieldName = "";
      /// <summary>
      /// The constructors pass their message argument to the base and never copy it into mMessage_,
      /// so Message_ stays "" until set directly.
      /// </summary>
      [VirtualInfrastructure.FilteredAsAttribute("message")]
      public string Message_ {
         get {
            return this.mMessage_;
         }
         set {
            this.mMessage_ = value;
         }
      }
      protected string mMessage_ = "";
      /// <summary>
      /// Protected internal: only code in this assembly or a subclass can build one without a
      /// message.
      /// </summary>
      protected internal CustomizationSysprepFault()
         : base() {
      }
      public CustomizationSysprepFault(System.String message)
         : base(message) {
      }
      protected CustomizationSysprepFault(System.String message, System.Exception inner)
         : base(message, inner) {
      }
      protected CustomizationSysprepFault(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
         : base(info, context) {
      }
   }
}
