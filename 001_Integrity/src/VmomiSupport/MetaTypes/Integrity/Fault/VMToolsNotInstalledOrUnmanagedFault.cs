/*
 * Describes Integrity.Fault.VMToolsNotInstalledOrUnmanagedFault through the same constructor
 * arguments as its base. PropertyPath gives an instance with an empty path, and GetMyType returns
 * the mirrored type.
 */
using System;
using Vmomi;

namespace VmomiSupport.MetaTypes.Integrity.Fault
{
   public class VMToolsNotInstalledOrUnmanagedFault : VMToolsRemediationFault
   {
      public VMToolsNotInstalledOrUnmanagedFault(Type pt, string pp) : base(pt, pp) {}

      protected override Type GetMyType()
      {
         return MirroredType;
      }

      public static VMToolsNotInstalledOrUnmanagedFault PropertyPath
      {
         get { return new VMToolsNotInstalledOrUnmanagedFault(MirroredType, ""); }
      }

      /// <summary>
      /// This field is set once per class, and both GetMyType and PropertyPath hand out this same
      /// Type object.
      /// </summary>
      static private Type MirroredType = typeof(global::Integrity.Fault.VMToolsNotInstalledOrUnmanagedFault);
   }
}
