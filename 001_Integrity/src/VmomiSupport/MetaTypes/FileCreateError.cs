/*
 * Path builder for global::Sysimage.Fault.FileCreateError. It inherits every path member from
 * IoError and only overrides the type it reports.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport;

namespace VmomiSupport.MetaTypes
{
namespace Sysimage.Fault
{
public class FileCreateError : IoError 
{
   private static
   Type MirroredType = typeof (global::Sysimage.Fault.FileCreateError);
   protected override Type GetMyType() {
      return MirroredType;
   }
   public static FileCreateError PropertyPath {
      get { return new FileCreateError (MirroredType, ""); }
   }
   public FileCreateError (Type pt, string pp) : base (pt, pp) {}
}
}
}
