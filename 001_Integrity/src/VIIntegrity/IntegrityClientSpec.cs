/*
 * Holds the settings that describe a client to the SOAP service layer. The class implements both
 * ClientSpec and ReadonlyClientSpec with plain get/set properties: there is no validation, and
 * every field stays null until it is set. IntegrityConnection.Init creates one, fills in the
 * product name, version, empty command line, logger and SOAP service info, and then passes it to
 * ServiceManager.NewExtensionService.
 */
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using VirtualInfrastructure.Soap;
using VirtualInfrastructure.Soap.Interfaces;

namespace VIIntegrity
{
   public class IntegrityClientSpec : ClientSpec, ReadonlyClientSpec
   {
      private CommandLine _commandLineOptions;
      private string _informalServerName;
      private VirtualInfrastructure.Utils.Logger _log;
      private string _productName;
      /// <summary>
      /// Init assigns a new info object here and then sets its service and version ids through this
      /// property, so the getter must return the same stored instance.
      /// </summary>
      private VirtualInfrastructure.Soap.ISoapServiceInfo _soapServiceInfo;
      private string _versionNumber;
      public CommandLine CommandLineOptions
      {
         get { return _commandLineOptions; }
         set { _commandLineOptions = value; }
      }

      public string InformalServerName
      {
         get { return _informalServerName; }
         set { _informalServerName = value; }
      }

      public VirtualInfrastructure.Utils.Logger Log
      {
         get { return _log; }
         set { _log = value; }
      }

      public string ProductName
      {
         get { return _productName; }
         set { _productName = value; }
      }

      public VirtualInfrastructure.Soap.ISoapServiceInfo SoapServiceInfo
      {
         get { return _soapServiceInfo; }
         set { _soapServiceInfo = value; }
      }

      public string VersionNumber
      {
         get { return _versionNumber; }
         set { _versionNumber = value; }
      }
   }
}
