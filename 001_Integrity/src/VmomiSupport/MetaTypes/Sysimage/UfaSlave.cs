/*
 * Describes the Sysimage UfaSlave type for building property paths. The static constructor
 * resolves seven method-name handles, and three members (OsInfo, ConfigInfo and LogFilesPath)
 * extend the current path into nested nodes. UfaSlaveArray reaches one element by appending
 * QK(key) to the array path, and reaches the count through "length".
 */
namespace VmomiSupport.MetaTypes.Sysimage
{
   using global::Sysimage;

   using global::VmomiSupport.MetaTypes.Vmomi.Vm;

   using VirtualInfrastructure;

   using VmomiSupport;

   public class UfaSlave : UniquelyIdentifyable
   {
      private static System.Type MirroredType = typeof(global::Sysimage.UfaSlave);
      public UfaSlave(System.Type pt, string pp) : base(pt, pp) {}
      protected override System.Type GetMyType() { return MirroredType; }
      public static UfaSlave PropertyPath { get { return new UfaSlave(MirroredType, ""); } }
      /// <summary>
      /// GetUuid is declared first but assigned fourth in the static constructor. The order of
      /// assignment does not matter, because all of them finish during type initialization, before
      /// any handle is read.
      /// </summary>
      public static readonly
         MethodName GetUuid = null;
      public static readonly
         MethodName OpenComputer = null;
      public static readonly
         MethodName GetDirectAttachedDisks = null;
      public static readonly
         MethodName Shutdown = null;
      public static readonly
         MethodName GetOsInfo = null;
      public static readonly
         MethodName GetConfigInfo = null;
      public static readonly
         MethodName GetLogFilesPath = null;
      static UfaSlave() {
         MethodNameProvider MethodNameProviderInstance = new MethodNameProvider(MirroredType);
         // Only OpenComputer and GetDirectAttachedDisks pass a legacy spelling with a lower-case
         // first letter. The other five pass the same string twice.
         OpenComputer = MethodNameProviderInstance[ "OpenComputer" /* preferred */, "openComputer" /* legacy */];
         GetDirectAttachedDisks = MethodNameProviderInstance[ "GetDirectAttachedDisks" /* preferred */, "getDirectAttachedDisks" /* legacy */];
         Shutdown = MethodNameProviderInstance[ "Shutdown" /* preferred */, "Shutdown" /* legacy */];
         GetUuid = MethodNameProviderInstance[ "GetUuid" /* preferred */, "GetUuid" /* legacy */];
         GetOsInfo = MethodNameProviderInstance[ "GetOsInfo" /* preferred */, "GetOsInfo" /* legacy */];
         GetConfigInfo = MethodNameProviderInstance[ "GetConfigInfo" /* preferred */, "GetConfigInfo" /* legacy */];
         GetLogFilesPath = MethodNameProviderInstance[ "GetLogFilesPath" /* preferred */, "GetLogFilesPath" /* legacy */];
      }
      public OsInfo OsInfo { get { return new OsInfo(_Provider, _Path + _Resolver + "osInfo"); } }
      public ConfigInfo ConfigInfo { get { return new ConfigInfo(_Provider, _Path + _Resolver + "configInfo"); } }
      /// <summary>
      /// Returns a StringArray container node for the "logFilesPath" segment rather than a typed
      /// leaf PropertyPath.
      /// </summary>
      public StringArray LogFilesPath { get { return new StringArray(_Provider, _Path + _Resolver + "logFilesPath"); } }
   }

   public class UfaSlaveArray
         : PropertyContainer
   {
      public UfaSlaveArray(System.Type pt, string pp) : base(pt, pp) {}
      public UfaSlave this[global::Sysimage.UfaSlave key] { get { return new UfaSlave(_Provider, _Path + QK(key)); } }
      public PropertyPath Length { get { return new PropertyPath(_Provider, _Path + _Resolver + "length"); } }
   }
}
