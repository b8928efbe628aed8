/*
 * Path builder for global::Sysimage.Fault.FileOpenError. It inherits every path member from
 * IoError and only overrides the type it reports.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport;

namespace VmomiSupport.MetaTypes
{
namespace Sysimage.Fault
{
public class FileOpenError : IoError 
{
   private static
   Type MirroredType = typeof (global::Sysimage.Fault.FileOpenError);
   protected override Type GetMyType() {
      return MirroredType;
   }
   public static FileOpenError PropertyPath {
      get { return new FileOpenError (MirroredType, ""); }
   }
   public FileOpenError (Type pt, string pp) : base (pt, pp) {}
}
}
}
