namespace Integrity.Option {
   using System;
   using VirtualInfrastructure;


   // Manual addition to provide missing namespace information (metatypes.xslt line 411).
   // namespace = integrity.option
   using Integrity;

   // Manual addition to handle all enumerations in the SOAP faults.  Required
   // for the client to convert them properly
   using Vmomi;

   
   /// <summary>
   /// The OptionManager is a singleton object aggregated by the ServiceContent.
   /// It is responsible for managing host options on each host and virtual machine
   /// options on each virtual machine.
   /// @since 4.0
   /// </summary>
   [Serializable]
   [VmodlVersion("integrity.version.version1")]
   public class OptionManager : ManagedObject {

      /// <summary>
      /// Public accessor for the parameter SupportedOption.
      /// </summary>
      /// <summary>
      /// Gets the array of OptionDef objects associated with this
      /// object. The OptionDef objects contain information about option names, label information and option value type and message key
      /// information.
      /// </summary>
      ///
      [Optional]
      [RequiresPrivilegeAttribute("System.View")]
      [PropertyAccessor("supportedOption")]
      public OptionDefArray GetSupportedOption()
      {
         // The cast assumes the server reply for this property path is an OptionDefArray; a
         // different reply type throws InvalidCastException here rather than returning null.
         var result =
            (OptionDefArray)InvokePropertyGet(VmomiSupport.MetaTypes.Integrity.Option.OptionManager.PropertyPath.SupportedOption);
         return result;
      }

      /// <summary>
      /// Public accessor for the parameter SupportedOption.
      /// </summary>
      [RequiresPrivilegeAttribute("System.View")]
      [PropertyAccessor("supportedOption")]
      [Optional]
      [Async]
      public PropertyInvocation GetSupportedOption(
         PropertyInvocationReturnHandler h)
      {
         // The asynchronous overload returns the pending invocation at once, and the handler
         // receives the value later, so callers must not expect a result from this return value.
         return InvokePropertyGet(h, VmomiSupport.MetaTypes.Integrity.Option.OptionManager.PropertyPath.SupportedOption);
      }

      /// <summary>
      /// Public accessor for the parameter Setting.
      /// </summary>
      /// <summary>
      /// Gets the array of OptionValue objects associated with this
      /// object. The supplied option value array must not be modified.  Changes to options must
      /// be done through UpdateValues or RemoveValues.  Conceptually, the OptionValues
      /// are setting for this configuration item which may be saved in a command file.
      /// Setting values are not verified in any way.  It is the responsibility of this
      /// OptionManager to assure that the value supplied is correct for this option and is
      /// set to a value that takes effect when requested.
      /// </summary>
      ///
      [Optional]
      [RequiresPrivilegeAttribute("System.Read")]
      [PropertyAccessor("setting")]
      public OptionValueArray GetSetting()
      {
         // The returned settings are stale after an UpdateValue call until the server
         // resynchronizes, so reading them right after a write may show the old value.
         var result =
            (OptionValueArray)InvokePropertyGet(VmomiSupport.MetaTypes.Integrity.Option.OptionManager.PropertyPath.Setting);
         return result;
      }

      /// <summary>
      /// Public accessor for the parameter Setting.
      /// </summary>
      [RequiresPrivilegeAttribute("System.Read")]
      [PropertyAccessor("setting")]
      [Optional]
      [Async]
      public PropertyInvocation GetSetting(
         PropertyInvocationReturnHandler h)
      {
         // Same property path as the synchronous GetSetting, so both overloads stay consistent
         // only while they share the same PropertyPath constant.
         return InvokePropertyGet(h, VmomiSupport.MetaTypes.Integrity.Option.OptionManager.PropertyPath.Setting);
      }

      /// <summary>
      /// Public accessor for the parameter UpdateURLs.
      /// </summary>
      /// <summary>
      /// Property that provides access to the two update URLs used for
      /// checking for updates for both the platform vendor and third party vendors.
      /// </summary>
      ///
      [Optional]
      [RequiresPrivilegeAttribute("System.View")]
      [PropertyAccessor("updateURLs")]
      public SoftwareUpdateURLArray GetUpdateURLs()
      {
         // The cast assumes the server returns a SoftwareUpdateURLArray for this property; an
         // unset optional property comes back as null rather than an empty array.
         var result =
            (SoftwareUpdateURLArray)InvokePropertyGet(VmomiSupport.MetaTypes.Integrity.Option.OptionManager.PropertyPath.UpdateURLs);
         return result;
      }

      /// <summary>
      /// Public accessor for the parameter UpdateURLs.
      /// </summary>
      [RequiresPrivilegeAttribute("System.View")]
      [PropertyAccessor("updateURLs")]
      [Optional]
      [Async]
      public PropertyInvocation GetUpdateURLs(
         PropertyInvocationReturnHandler h)
      {
         // Shares its PropertyPath with the synchronous GetUpdateURLs; changing one without the
         // other would make the two overloads read different properties.
         return InvokePropertyGet(h, VmomiSupport.MetaTypes.Integrity.Option.OptionManager.PropertyPath.UpdateURLs);
      }

      /// <summary>
      /// Allow a client to query any node of the Option tree.  The return value is
      /// a flat array of OptionValues.  If no parameter is specified (name is undefined),
      /// all leaf nodes under the root are returned. Since a viewKey identifies a specific host
      /// or VM, it is not known to the user's code and is thus not supplied as part of
      ///
      /// OptionSpec.  It must be supplied as the targetObj parameter.<br />
      /// @param name If undefined, the optionView returns everything under the
      /// root element representing this host or VM. If this element has a value, it may accept
      /// subrange queries like "snmp.*" in which each option that begins with snmp is returned.
      /// This is implementation specific.
      /// @return List of OptionValues that represent the leaf nodes in this view
      /// which are represented by each OptionValue key name and the value associated
      /// with OptionValue.<br />
      /// @throws InvalidName   if the targetObj does not identify a valid .viewKey name<br />
      /// @throws VimFault    typical exceptions supported by this method.
      ///
      [RequiresPrivilegeAttribute("System.Read")]
      public OptionValueArray QueryView(
         [Optional] StringArray name)
      {
         // A null name is passed through as-is and asks the server for every leaf option under the
         // root, while a non-null array narrows the query.
         object[] _args = new object[] {name};
         // The target host or VM is the managed object this proxy is bound to, not a value inside
         // the arguments, so the array holds only the name filter.
         object result = InvokeMethod(VmomiSupport.MetaTypes.Integrity.Option.OptionManager.QueryView, _args);
         return (OptionValueArray) result;
      }

      /// <summary>
      /// The asynchronous overload keeps the same argument order as the synchronous one, because
      /// the server matches arguments by position in this array.
      /// </summary>
      [RequiresPrivilegeAttribute("System.Read")]
      [Async]
      public MethodInvocation QueryView(
         [Optional] StringArray name,
         MethodInvocationReturnHandler h)
      {
         // The handler is not part of the argument array; it is passed to InvokeMethod separately
         // so that only the name goes on the wire.
         object[] _args = new object[] {name};
         return InvokeMethod(h, VmomiSupport.MetaTypes.Integrity.Option.OptionManager.QueryView, _args);
      }

      /// <summary>
      /// The UpdateValues request takes an array of OptionValues and directs
      /// the OptionManager to update the persistent store so that each OptionValue has its
      /// value set to the value requested.  As a side-effect, it updates its notion of what
      /// this option setting should be.  Since there are two updates, the setting is stale
      /// until it synchronizes with the repository and is updated via observer notification
      /// or by direct query<br />
      /// @param changed List of OptionValues to update.  If any option value fails
      /// validation, none of the options are updated.<br />
      /// @throws InvalidName if an OptionValue's option key does not match
      /// the name of an option key supported by this object<br />
      /// @throws InvalidOptionValue if the value is incorrect.  An invalid value may be an attempt to set
      /// it to a value of the wrong type, or the key is marked as read only.  This may be determined by
      /// calling {@link OptionType#valueIsReadonly OptionType.valueIsReadonly}.  In this case, it
      /// is incorrect to set the option value to any value<br />
      /// @throws VimFault Other faults indicating that the options are configured improperly or appropriate
      /// permissions are missing.
      ///
      [RequiresPrivilegeAttribute("VcIntegrity.General.com.evteto.vcIntegrity.Configure")]
      public void UpdateValue(
         OptionValueArray changedValue)
      {
         // The whole array is sent in one call, so if any single value fails validation the server
         // applies none of them.
         object[] _args = new object[] {changedValue};
          // The result of InvokeMethod is discarded because the server operation returns nothing;
          // errors arrive as thrown faults.
          InvokeMethod(VmomiSupport.MetaTypes.Integrity.Option.OptionManager.UpdateValue, _args);
      }

      /// <summary>
      /// Requires the same Configure privilege as the synchronous overload; the two must keep
      /// matching privilege attributes.
      /// </summary>
      [RequiresPrivilegeAttribute("VcIntegrity.General.com.evteto.vcIntegrity.Configure")]
      [Async]
      public MethodInvocation UpdateValue(
         OptionValueArray changedValue, 
         MethodInvocationReturnHandler h)
      {
         // Only the changed values go in the array, and the handler stays outside it so the wire
         // arguments match the synchronous call.
         object[] _args = new object[] {changedValue};
         return InvokeMethod(h, VmomiSupport.MetaTypes.Integrity.Option.OptionManager.UpdateValue, _args);
      }

      /// <summary>
      /// The RemoveValues call takes a list of OptionValues to the OptionManager and tells
      /// it to remove each value in the persistent store. This should prompt the
      /// OptionManager to return the value of this option to its default value.  The
      /// valueToRemove only needs to contain the key name, as the resultant value for
      /// this key should be its default.<br />
      /// @param valueToRemove List of keys to remove.  Each key's value will be set
      /// to its Optiondef's defaultValue.  Any values not matching an optiondef.key
      /// in OptionManager will be silently ignored.  If any key is mod-enabled, the
      /// IWE compatibility functionality is the only type of error that will be returned when
      /// a key is removed.<br />
      /// @throws InvalidName if an OptionValue's key does not match
      /// the name of an option key supported by this object<br />
      /// @throws InvalidOptionValue if the value is incorrect<br />
      /// @throws VimFault Other faults indicating that the options are configured improperly or appropriate
      /// permissions are missing.
      ///
      [RequiresPrivilegeAttribute("VcIntegrity.General.com.evteto.vcIntegrity.Configure")]
      public void RemoveValue(
         OptionValueArray valueToRemove)
      {
         // Only the Key of each OptionValue matters here, since every listed key is reset to its
         // default value and any Value given is not used.
         object[] _args = new object[] {valueToRemove};
          // The return value is ignored because removal returns nothing; keys the server does not
          // know are skipped without a fault.
          InvokeMethod(VmomiSupport.MetaTypes.Integrity.Option.OptionManager.RemoveValue, _args);
      }

      /// <summary>
      /// Keeps the same single argument as the synchronous RemoveValue so both overloads send
      /// identical requests.
      /// </summary>
      [RequiresPrivilegeAttribute("VcIntegrity.General.com.evteto.vcIntegrity.Configure")]
      [Async]
      public MethodInvocation RemoveValue(
         OptionValueArray valueToRemove,
         MethodInvocationReturnHandler h)
      {
         // An empty array removes nothing; each entry needs only its Key set.
         object[] _args = new object[] {valueToRemove};
         return InvokeMethod(h, VmomiSupport.MetaTypes.Integrity.Option.OptionManager.RemoveValue, _args);
      }

      /// <summary>
      /// Public method that exposes an API for setting the update URLs.
      /// <param name="urlObj"> Updator URLs for both the platform vendor and third party vendors.</param>
      /// @throws VimFault  Another instance of a setUpdateURL Session already checking online update.<br />
      /// @throws VimFault  Session cancelled.<br />
      /// @throws VimFault  The input property update URL is invalid.
      /// </summary>
      ///
      [RequiresPrivilegeAttribute("VcIntegrity.General.com.evteto.vcIntegrity.Configure")]
      public void SetUpdateURLs(
         SoftwareUpdateURLArray urlObj)
      {
         // The whole URL array is sent at once, and a call made while another URL session is
         // already checking online updates fails with a fault.
         object[] _args = new object[] {urlObj};
          // The result is discarded because this operation returns nothing.
          InvokeMethod(VmomiSupport.MetaTypes.Integrity.Option.OptionManager.SetUpdateURLs, _args);
      }

      /// <summary>
      /// Uses the same Configure privilege and argument layout as the synchronous SetUpdateURLs.
      /// </summary>
      [RequiresPrivilegeAttribute("VcIntegrity.General.com.evteto.vcIntegrity.Configure")]
      [Async]
      public MethodInvocation SetUpdateURLs(
         SoftwareUpdateURLArray urlObj,
         MethodInvocationReturnHandler h)
      {
         // Only urlObj is placed in the argument array; the handler is passed to InvokeMethod
         // separately.
         object[] _args = new object[] {urlObj};
         return InvokeMethod(h, VmomiSupport.MetaTypes.Integrity.Option.OptionManager.SetUpdateURLs, _args);
      }

      /// <summary>
      /// Public method that exposes an API for removing multiple entries from the list of
      /// stored URLs by URL name. This API will remove garbage entries from the URL list,
      /// but will leave a valid URL in place. At first glance this might seem to serve no
      /// purpose, so here is an explanation. This API is not intended to remove
      /// user-entered URLs, rather only machine-generated static URLs. So in this way,
      /// the next time a critical URL is needed (such as during patch baseline checks) the
      /// URL will be validated before it is used. If it validates, we will use it,
      /// otherwise we will fall back to the static URL and no service interruptions will
      /// occur.
      /// <param name="url"> updator UPLs only, no other values exposed.</param>
      /// @throws VimFault  Another instance of a setUpdateURL Session already checking online update.<br />
      /// @throws VimFault  Session cancelled.<br />
      /// @throws VimFault  The input property update URL is invalid.
      /// </summary>
      ///
      [RequiresPrivilegeAttribute("VcIntegrity.General.com.evteto.vcIntegrity.Configure")]
      public void DeleteUpdateURLs(
         StringArray url)
      {
         // Entries are matched by URL name; valid URLs are kept in place and only invalid entries
         // are removed from the stored list.
         object[] _args = new object[] {url};
          // The result is discarded; the server operation returns nothing.
          InvokeMethod(VmomiSupport.MetaTypes.Integrity.Option.OptionManager.DeleteUpdateURLs, _args);
      }

      /// <summary>
      /// Keeps the same privilege and argument as the synchronous DeleteUpdateURLs.
      /// </summary>
      [RequiresPrivilegeAttribute("VcIntegrity.General.com.evteto.vcIntegrity.Configure")]
      [Async]
      public MethodInvocation DeleteUpdateURLs(
         StringArray url,
         MethodInvocationReturnHandler h)
      {
         // The names array is the only wire argument; the handler is kept out of it.
         object[] _args = new object[] {url};
         return InvokeMethod(h, VmomiSupport.MetaTypes.Integrity.Option.OptionManager.DeleteUpdateURLs, _args);
      }

      /// <summary>
      /// Test the URL to make sure it's working<br />
      /// @param url
      /// The url we are testing<br />
      /// @param urlType
      /// The type of the URL this can be any of the following:<br />
      /// &lt; olEvtetoUpdaterUrl, olThirdPartyUpdaterUrl, olVaSourceBaseLineSpec, olThirdPartyHostUpdateUrl &gt;<br />
      /// @throws VimFault<br />
      /// Generic internal server error
      /// </summary>
      ///
      [RequiresPrivilegeAttribute("VcIntegrity.General.com.evteto.vcIntegrity.Configure")]
      public URLTestResult TestUpdateURL(
         String url, 
         String urlType)
      {
         // Argument order matters: the url comes first and the urlType second, because the server
         // reads them by position.
         object[] _args = new object[] {url, urlType};
         // The urlType string is passed through unchecked; an unrecognized type is reported only
         // by the server.
         object result = InvokeMethod(VmomiSupport.MetaTypes.Integrity.Option.OptionManager.TestUpdateURL, _args);
         // The cast assumes the server always answers this method with a URLTestResult.
         return (URLTestResult) result;
      }

      /// <summary>
      /// Same privilege as the synchronous TestUpdateURL, even though this call only tests a URL
      /// and does not change it.
      /// </summary>
      [RequiresPrivilegeAttribute("VcIntegrity.General.com.evteto.vcIntegrity.Configure")]
      [Async]
      public MethodInvocation TestUpdateURL(
         String url, 
         String urlType,
         MethodInvocationReturnHandler h)
      {
         // Keeps the url, urlType order of the synchronous overload so both send the same request.
         object[] _args = new object[] {url, urlType};
         return InvokeMethod(h, VmomiSupport.MetaTypes.Integrity.Option.OptionManager.TestUpdateURL, _args);
      }

      /// <summary>
      /// Test the URL to make sure it's working<br />
      /// @param url
      /// The url we are testing, there is no urlType so we can determine which url by name<br />
      /// @throws VimFault<br />
      /// Generic internal server error
      /// </summary>
      ///
      [RequiresPrivilegeAttribute("VcIntegrity.General.com.evteto.vcIntegrity.Configure")]
      public URLTestResult TestUpdateDepotURL(
         String url)
      {
         // No urlType is sent, so the server must work out the URL kind from the URL itself.
         object[] _args = new object[] {url};
         // Calls a different method from TestUpdateURL, so the two are not interchangeable even
         // when given the same url.
         object result = InvokeMethod(VmomiSupport.MetaTypes.Integrity.Option.OptionManager.TestUpdateDepotURL, _args);
         // The cast assumes the server always returns a URLTestResult for this method.
         return (URLTestResult) result;
      }

      /// <summary>
      /// Test the URL to make sure it's working<br />
      /// @param url
      /// The url we are testing<br />
      /// @throws VimFault<br />
      /// Generic internal server error
      /// </summary>
      ///
      [RequiresPrivilegeAttribute("VcIntegrity.General.com.evteto.vcIntegrity.Configure")]
      [Async]
      public MethodInvocation TestUpdateDepotURL(
         String url, 
         MethodInvocationReturnHandler h)
      {
         // The url is the only wire argument; the handler is passed separately.
         object[] _args = new object[] {url};
         return InvokeMethod(h, VmomiSupport.MetaTypes.Integrity.Option.OptionManager.TestUpdateDepotURL, _args);
      }

      /// <summary>
      /// Set an online update url to be enabled or disabled by the specified type<br />
      /// @param urlType
      /// The url type we want to enable or disable<br />
      /// @param value
      /// To enable or disable the URL<br />
      /// (&lt;xsd:element name="SetURLEnabledByType" type="xsd:boolean" /&gt;)<br />
      /// @throws VimFault<br />
      /// Generic internal server error
      /// </summary>
      ///
      [RequiresPrivilegeAttribute("VcIntegrity.General.com.evteto.vcIntegrity.Configure")]
      public void SetURLEnabledByType(
         String urlType, 
         bool value)
      {
         // The bool is boxed into the argument array, and the order must stay urlType first, then
         // the flag.
         object[] _args = new object[] {urlType, value};
          // The result is discarded; enabling or disabling returns nothing.
          InvokeMethod(VmomiSupport.MetaTypes.Integrity.Option.OptionManager.SetURLEnabledByType, _args);
      }

      /// <summary>
      /// Same privilege and argument order as the synchronous SetURLEnabledByType.
      /// </summary>
      [RequiresPrivilegeAttribute("VcIntegrity.General.com.evteto.vcIntegrity.Configure")]
      [Async]
      public MethodInvocation SetURLEnabledByType(
         String urlType, 
         bool value, 
         MethodInvocationReturnHandler h)
      {
         // The order must stay urlType first, then the flag, to match the server's positional
         // arguments.
         object[] _args = new object[] {urlType, value};
         return InvokeMethod(h, VmomiSupport.MetaTypes.Integrity.Option.OptionManager.SetURLEnabledByType, _args);
      }

      /// <summary>
      /// Set an online update url to be enabled or disabled by the url name<br />
      /// @param url
      /// The url name we want to enable or disable.  This does not query your URLs and check the
      /// optionKey, but instead just calls set EnabledURLs by matching up the URL names and
      /// the key d.<br />
      /// @param value
      /// To enable or disable the URL<br />
      /// (&lt;xsd:element name="SetURLEnabledByName" type="xsd:boolean" /&gt;)<br />
      /// @throws VimFault<br />
      /// Generic internal server error
      /// </summary>
      ///
      [RequiresPrivilegeAttribute("VcIntegrity.General.com.evteto.vcIntegrity.Configure")]
      public void SetURLEnabledByName(
         String url, 
         bool value)
      {
         // The name is matched against stored URL names without first querying the current URL
         // list.
         object[] _args = new object[] {url, value};
          // The result is discarded; this operation returns nothing.
          InvokeMethod(VmomiSupport.MetaTypes.Integrity.Option.OptionManager.SetURLEnabledByName, _args);
      }

      /// <summary>
      /// Keeps the same privilege and argument order as the synchronous SetURLEnabledByName.
      /// </summary>
      [RequiresPrivilegeAttribute("VcIntegrity.General.com.evteto.vcIntegrity.Configure")]
      [Async]
      public MethodInvocation SetURLEnabledByName(
         String url, 
         bool value, 
         MethodInvocationReturnHandler h)
      {
         // The order must stay url first, then the flag, to match the server's positional
         // arguments.
         object[] _args = new object[] {url, value};
         return InvokeMethod(h, VmomiSupport.MetaTypes.Integrity.Option.OptionManager.SetURLEnabledByName, _args);
      }

      /// <summary>
      /// Not public, so client code obtains OptionManager proxies from the binding layer rather
      /// than creating them directly.
      /// </summary>
      protected internal OptionManager() {
      }
   }

   /// <summary>
   /// A typed wrapper over ArrayObject; the indexer casts each element, so a foreign element stored
   /// through the base class throws on read.
   /// </summary>
   [Serializable]
   public class OptionManagerArray : ArrayObject {
      public OptionManagerArray() {}
      public OptionManagerArray(int capacity) : base(capacity) {}
      public OptionManagerArray(OptionManager[] c) : base(c) {}

      /// <summary>
      /// The implicit conversion lets a plain OptionManager[] be passed wherever this array type is
      /// expected.
      /// </summary>
      public static implicit operator OptionManagerArray(OptionManager[] rhs) {
         return new OptionManagerArray(rhs);
      }

      public OptionManager this[int index] {
         get { return (OptionManager) GetElement(index); }
      }

      public void Append(OptionManager item) {
         base.Append(item);
      }

      public void Insert(int index, OptionManager val) {
         base.Insert(index, val);
      }

      public void Remove(OptionManager item) {
         base.Remove(item);
      }
   }

/// <summary>
/// The OptionValue data object represents a temporary or persistent value for
/// a configuration setting.
/// @since 4.0
/// </summary>
   [Serializable]
   [VmodlVersion("integrity.version.version1")]
   public class OptionValue : Vmomi.DynamicData , Identifiable {

      /// <summary>
      /// Built through DataObject.New rather than the constructor so the binding layer can set up
      /// the instance.
      /// </summary>
      public static OptionValue NewInstance() {
         return (OptionValue) DataObject.New(typeof(OptionValue));
      }

      /// <summary>
      /// Public accessor for &lt;see cref="Integrity.Option.OptionValue.Key"/>
      /// </summary>
      protected string mKey = "";

      /// <summary>
      /// Name representing this configuration item, see {@link OptionDef#name OptionDef.name}.
      /// </summary>
      ///
      [FilteredAs("key")]
      public string Key {
         // Defaults to an empty string rather than null, so an unset key is sent as an empty name.
         get { return mKey; }
         set { mKey = value; }
      }

      /// <summary>
      /// Public accessor for &lt;see cref="Integrity.Option.OptionValue.Value"/>
      /// </summary>
      protected object mValue;

      /// <summary>
      /// New value expected for this object.  The verification that this value
      /// may be set is performed by the OptionManager, which may or may not have
      /// the sense of whether this option is currently supported.  If the value is not
      /// supported/legal, the setValue API will return a fault<br />
      /// Valid data types for this field are:<br />
      /// Boolean, Byte, Short, Int, Long, Float, Double, String, StringArray, Null
      /// </summary>
      ///
      [FilteredAs("value")]
      [Optional]
      public object Value {
         // Holds only the value types listed above; other objects are not converted and fail at
         // the server.
         get { return mValue; }
         set { mValue = value; }
      }

      public OptionValue() {
      }
   }

   /// <summary>
   /// A typed wrapper; the indexer casts each element to OptionValue.
   /// </summary>
   [Serializable]
   public class OptionValueArray : ArrayObject {
      public OptionValueArray() {}
      public OptionValueArray(int capacity) : base(capacity) {}
      public OptionValueArray(OptionValue[] c) : base(c) {}

      public static implicit operator OptionValueArray(OptionValue[] rhs) {
         return new OptionValueArray(rhs);
      }

      public OptionValue this[int index] {
         get { return (OptionValue) GetElement(index); }
      }

      public void Append(OptionValue item) {
         base.Append(item);
      }

      public void Insert(int index, OptionValue val) {
         base.Insert(index, val);
      }

      public void Remove(OptionValue item) {
         base.Remove(item);
      }
   }

/// <summary>
/// The OptionType type is the common base type of the option value types.
/// The OptionType does not provide a literal value, but serves as the common
/// base type for further definition.<br />
/// Known subclasses: StringOption
/// @since 4.0
/// </summary>
   [Serializable]
   [VmodlVersion("integrity.version.version1")]
   public class OptionType : Vmomi.DynamicData {

      /// <summary>
      /// Built through DataObject.New so the binding layer creates the instance.
      /// </summary>
      public static OptionType NewInstance() {
         return (OptionType) DataObject.New(typeof(OptionType));
      }

      /// <summary>
      /// Public accessor for &lt;see cref="Integrity.Option.OptionType.ValueIsReadonly"/>
      /// </summary>
      protected System.Nullable<bool> mValueIsReadonly;

      /// <summary>
      /// Read-only marker indicating that the option value cannot be modified.  Be
      /// careful in observing read-only values, should their true read-only condition
      /// or their IWE mode change, they may be modifiable and their value may
      /// be updated ... the tricky part being to notify the clients that they may
      /// now be updated<br />
      /// @since 4.0
      /// </summary>
      ///
      [FilteredAs("valueIsReadonly")]
      [Optional]
      public System.Nullable<bool> ValueIsReadonly {
         // Null means the server did not say whether the option is read-only, which is different
         // from false.
         get { return mValueIsReadonly; }
         set { mValueIsReadonly = value; }
      }
   }

   /// <summary>
   /// A typed wrapper; reading an element casts it to OptionType.
   /// </summary>
   [Serializable]
   public class OptionTypeArray : ArrayObject {
      public OptionTypeArray() {}
      public OptionTypeArray(int capacity) : base(capacity) {}
      public OptionTypeArray(OptionType[] c) : base(c) {}

      public static implicit operator OptionTypeArray(OptionType[] rhs) {
         return new OptionTypeArray(rhs);
      }

      public OptionType this[int index] {
         get { return (OptionType) GetElement(index); }
      }

      public void Append(OptionType item) {
         base.Append(item);
      }

      public void Insert(int index, OptionType val) {
         base.Insert(index, val);
      }

      public void Remove(OptionType item) {
         base.Remove(item);
      }
   }

   /// <summary>
   /// A typed wrapper for the SupportedOption result; the indexer casts each element to OptionDef.
   /// </summary>
   [Serializable]
   public class OptionDefArray : ArrayObject {
      public OptionDefArray() {}
      public OptionDefArray(int capacity) : base(capacity) {}
      public OptionDefArray(OptionDef[] c) : base(c) {}

      public static implicit operator OptionDefArray(OptionDef[] rhs) {
         return new OptionDefArray(rhs);
      }

      public OptionDef this[int index] {
         get { return (OptionDef) GetElement(index); }
      }

      public void Append(OptionDef item) {
         base.Append(item);
      }

      public void Insert(int index, OptionDef val) {
         base.Insert(index, val);
      }

      public void Remove(OptionDef item) {
         base.Remove(item);
      }
   }

/// <summary>
/// The StringOption data object is a String type.  It may or may not be entered as part of an
/// Enum type.  If it is entered as part of the enum, there is no need to supply the regexp
/// value.  The DefaultValue represents the named value (not the OptionValue object) that
/// should be used for default when no previous value has been set.  The validCharacters object
/// allows the provider to select a regexp strategy like:<br />
/// regexp = validCharacters + '*'<br />
/// Since '*' is not a valid literal string name, this cannot be included in the character set.
/// @since 4.0
/// </summary>
   [Serializable]
   [VmodlVersion("integrity.version.version1")]
   public class StringOption : OptionType {

      /// <summary>
      /// Declared with new to hide the base OptionType.NewInstance, so it returns a StringOption.
      /// </summary>
      public static new StringOption NewInstance() {
         return (StringOption) DataObject.New(typeof(StringOption));
      }

      /// <summary>
      /// Public accessor for &lt;see cref="Integrity.Option.StringOption.DefaultValue"/>
      /// </summary>
      protected string mDefaultValue = "";

      /// <summary>
      /// A default value for the option if the value has not been set.
      /// </summary>
      ///
      [FilteredAs("defaultValue")]
      public string DefaultValue {
         // Starts as an empty string, so an unset default reads as empty rather than null.
         get { return mDefaultValue; }
         set { mDefaultValue = value; }
      }

      /// <summary>
      /// Public accessor for &lt;see cref="Integrity.Option.StringOption.ValidCharacters"/>
      /// </summary>
      protected string mValidCharacters;

      /// <summary>
      /// A regular expression of the valid character set, which is expected to be
      /// appended later with a regular expression closure ("*").
      /// </summary>
      ///
      [FilteredAs("validCharacters")]
      [Optional]
      public string ValidCharacters {
         // Null means no character restriction was given; per the class comment, a "*" is appended
         // to form the full pattern.
         get { return mValidCharacters; }
         set { mValidCharacters = value; }
      }
   }

   /// <summary>
   /// A typed wrapper; the indexer casts each element to StringOption.
   /// </summary>
   [Serializable]
   public class StringOptionArray : ArrayObject {
      public StringOptionArray() {}
      public StringOptionArray(int capacity) : base(capacity) {}
      public StringOptionArray(StringOption[] c) : base(c) {}

      public static implicit operator StringOptionArray(StringOption[] rhs) {
         return new StringOptionArray(rhs);
      }

      public StringOption this[int index] {
         get { return (StringOption) GetElement(index); }
      }

      public void Append(StringOption item) {
         base.Append(item);
      }

      public void Insert(int index, StringOption val) {
         base.Insert(index, val);
      }

      public void Remove(StringOption item) {
         base.Remove(item);
      }
   }
}
