/*
 * Holds build and product identification strings as public static fields that can be reassigned at
 * run time; the empty constructor adds nothing, since every field is static.
 */
using System;
using Vmomi;
using VirtualInfrastructure;

namespace Integrity
{
   public class Version
   {
      public Version()
      {
      }

      public static string VersionNumber = "5.5.0";
      public static string GenericName = "EvteTo";
      public static string ProductName = "Update Manager Client";
      public static string BuildNumber = "1888318";
      public static string ProductBuildNumber = "21331";
      public static string CompilationOption = "release";
   }
}
