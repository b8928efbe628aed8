/*
 * Pairs the mirrored Integrity.Fault.MultipleBaselinesAttached type with a path string. GetMyType
 * reports that type, and PropertyPath builds an instance whose path starts empty.
 */
using System;
using Vmomi;

namespace VmomiSupport.MetaTypes.Integrity.Fault
{
   public class MultipleBaselinesAttached : RemediateFailure
   {
      public MultipleBaselinesAttached(Type pt, string pp) : base(pt, pp) {}

      protected override Type GetMyType()
      {
         return MirroredType;
      }

      public static MultipleBaselinesAttached PropertyPath
      {
         // Each access constructs a new instance, so callers never share one root object.
         get { return new MultipleBaselinesAttached(MirroredType, ""); }
      }

      static private Type MirroredType = typeof(global::Integrity.Fault.MultipleBaselinesAttached);
   }
}
