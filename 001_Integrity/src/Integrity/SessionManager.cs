namespace Integrity
{
   using System;

   /// <summary>
   ///    This interface manages user sessions.
   /// </summary>
   [Serializable]
   [VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
   public class SessionManager : VirtualInfrastructure.ManagedObject
   {
      /// <summary>
      ///    The locale set for the user session.
      ///    <para>Privilege required for service account: 'System.Anonymous'</para>
      /// </summary>
      /// <value>A String that is the locale.</value>
      [VirtualInfrastructure.PropertyAccessorAttribute("locale")]
      [VirtualInfrastructure.RequiresPrivilegeAttribute("System.Anonymous")]
      public string GetLocale()
      {
         // Reads a server property rather than calling a method, so every call is a round trip and
         // nothing is cached here.
         var ret = this.InvokePropertyGet(VmomiSupport.MetaTypes.Integrity.SessionManager.PropertyPath.Locale);
         // The cast throws if the property comes back with a type other than string.
         return (string) ret;
      }

      /// <summary>
      ///    The locale set for the user session.
      ///    <para>Privilege required for service account: 'System.Anonymous'</para>
      /// </summary>
      /// <param name="h">A delegate to be invoked upon completion or failure</param>
      /// <returns>An invocation that can be canceled or waited for.</returns>
      [VirtualInfrastructure.PropertyAccessorAttribute("locale")]
      [VirtualInfrastructure.RequiresPrivilegeAttribute("System.Anonymous")]
      [VirtualInfrastructure.AsyncAttribute]
      public VirtualInfrastructure.PropertyInvocation GetLocale(VirtualInfrastructure.PropertyInvocationReturnHandler h)
      {
         // The locale is delivered to h; this returns without waiting.
         return this.InvokePropertyGet(h, VmomiSupport.MetaTypes.Integrity.SessionManager.PropertyPath.Locale);
      }

      /// <summary>
      ///    <para>List the locales supported by messages.</para>
      ///    <para>NOTE: this property may not be available for hosts before version 2.5.</para>
      ///    <para>Privilege required for service account: 'System.Anonymous'</para>
      /// </summary>
      /// <value>An array of strings of the supported message locales.</value>
      [VirtualInfrastructure.OptionalAttribute]
      [VirtualInfrastructure.PropertyAccessorAttribute("messageLocaleList")]
      [VirtualInfrastructure.RequiresPrivilegeAttribute("System.Anonymous")]
      public VirtualInfrastructure.StringArray GetMessageLocaleList()
      {
         // The path passes through PropertyContainer because the generated MessageLocaleList entry
         // is not itself a PropertyPath; dropping either cast breaks the build.
         var ret = this.InvokePropertyGet((VirtualInfrastructure.PropertyPath)(VmomiSupport.PropertyContainer) VmomiSupport.MetaTypes.Integrity.SessionManager.PropertyPath.MessageLocaleList);
         // The property is optional, so a server that lacks it may return null here.
         return (VirtualInfrastructure.StringArray) ret;
      }

      /// <summary>
      ///    <para>List the locales supported by messages.</para>
      ///    <para>NOTE: this property may not be available for hosts before version 2.5.</para>
      ///    <para>Privilege required for service account: 'System.Anonymous'</para>
      /// </summary>
      /// <param name="h">A delegate to be invoked upon completion or failure</param>
      /// <returns>An invocation that can be canceled or waited for.</returns>
      [VirtualInfrastructure.PropertyAccessorAttribute("messageLocaleList")]
      [VirtualInfrastructure.OptionalAttribute]
      [VirtualInfrastructure.AsyncAttribute]
      [VirtualInfrastructure.RequiresPrivilegeAttribute("System.Anonymous")]
      public VirtualInfrastructure.PropertyInvocation GetMessageLocaleList(VirtualInfrastructure.PropertyInvocationReturnHandler h)
      {
         // Same double cast as the synchronous form; both must stay in step.
         return this.InvokePropertyGet(h, (VirtualInfrastructure.PropertyPath)(VmomiSupport.PropertyContainer) VmomiSupport.MetaTypes.Integrity.SessionManager.PropertyPath.MessageLocaleList);
      }

      /// <summary>
      ///    List of locales supported.
      ///    <para>Privilege required for service account: 'System.Anonymous'</para>
      /// </summary>
      /// <value>A String outlining the default locale the server is using.</value>
      [VirtualInfrastructure.PropertyAccessorAttribute("defaultLocale")]
      [VirtualInfrastructure.RequiresPrivilegeAttribute("System.Anonymous")]
      public string GetDefaultLocale()
      {
         // One round trip per call; the value is not cached.
         var ret = this.InvokePropertyGet(VmomiSupport.MetaTypes.Integrity.SessionManager.PropertyPath.DefaultLocale);
         return (string) ret;
      }

      /// <summary>
      ///    List of locales supported.
      ///    <para>Privilege required for service account: 'System.Anonymous'</para>
      /// </summary>
      /// <param name="h">A delegate to be invoked upon completion or failure</param>
      /// <returns>An invocation that can be canceled or waited for.</returns>
      [VirtualInfrastructure.PropertyAccessorAttribute("defaultLocale")]
      [VirtualInfrastructure.RequiresPrivilegeAttribute("System.Anonymous")]
      [VirtualInfrastructure.AsyncAttribute]
      public VirtualInfrastructure.PropertyInvocation GetDefaultLocale(VirtualInfrastructure.PropertyInvocationReturnHandler h)
      {
         // The result reaches h only.
         return this.InvokePropertyGet(h, VmomiSupport.MetaTypes.Integrity.SessionManager.PropertyPath.DefaultLocale);
      }

      /// <summary>
      ///    This method logs the user in to the appliance.
      ///    <para>Privilege required for service account: 'System.Anonymous'</para>
      /// </summary>
      /// <param name="userName">The user name by which this session should be identified</param>
      /// <param name="sessionId">The session id - for a portal session, this is the portal session Id</param>
      /// <param name="locale">
      ///    <para>If set, specifies a requested locale for the session.</para>
      ///    <para>
      ///       <i>Optional</i>
      ///    </para>
      ///    <para>Since 2.5</para>
      /// </param>
      /// <returns>The UserSession object that was created.</returns>
      [VirtualInfrastructure.RequiresPrivilegeAttribute("System.Anonymous")]
      public UserSession Login(
         string userName,
         string sessionId,
         [VirtualInfrastructure.OptionalAttribute]
         string locale)
      {
         // The locale is optional and may be null; it still takes the third slot so the argument
         // positions stay fixed.
         var args = new object[] {
            userName,
            sessionId,
            locale
         };
         // A rejected login is reported as a fault thrown from here.
         var ret = this.InvokeMethod(VmomiSupport.MetaTypes.Integrity.SessionManager.Login, args);
         // The returned UserSession describes the session that was just created.
         return (UserSession) ret;
      }

      /// <summary>
      ///    This method logs the user in to the appliance.
      ///    <para>Privilege required for service account: 'System.Anonymous'</para>
      /// </summary>
      /// <param name="userName">The user name by which this session should be identified</param>
      /// <param name="sessionId">The session id - for a portal session, this is the portal session Id</param>
      /// <param name="locale">
      ///    <para>If set, specifies a requested locale for the session.</para>
      ///    <para>
      ///       <i>Optional</i>
      ///    </para>
      ///    <para>Since 2.5</para>
      /// </param>
      /// <param name="h">A delegate to be invoked upon completion or failure</param>
      /// <returns>An invocation that can be canceled or waited for.</returns>
      [VirtualInfrastructure.RequiresPrivilegeAttribute("System.Anonymous")]
      [VirtualInfrastructure.AsyncAttribute]
      public VirtualInfrastructure.MethodInvocation Login(
         string userName,
         string sessionId,
         [VirtualInfrastructure.OptionalAttribute]
         string locale,
         VirtualInfrastructure.MethodInvocationReturnHandler h)
      {
         // Same argument positions as the synchronous Login, with null allowed for the locale.
         var args = new object[] {
            userName,
            sessionId,
            locale
            };
         // The session or the login fault is delivered to h.
         return this.InvokeMethod(h, VmomiSupport.MetaTypes.Integrity.SessionManager.Login, args);
      }

      /// <summary>
      ///    Terminates the current session gracefully.
      ///    <para>Privilege required for service account: 'System.View'</para>
      /// </summary>
      [VirtualInfrastructure.RequiresPrivilegeAttribute("System.View")]
      public void Logout()
      {
         // An empty array, because Logout takes no arguments; the session ended is the one this
         // connection uses.
         var args = new object[] {
         };
         // No result; success means no fault was raised.
         this.InvokeMethod(VmomiSupport.MetaTypes.Integrity.SessionManager.Logout, args);
      }

      /// <summary>
      ///    Terminates the current session gracefully.
      ///    <para>Privilege required for service account: 'System.View'</para>
      /// </summary>
      /// <param name="h">A delegate to be invoked upon completion or failure</param>
      /// <returns>An invocation that can be canceled or waited for.</returns>
      [VirtualInfrastructure.RequiresPrivilegeAttribute("System.View")]
      [VirtualInfrastructure.AsyncAttribute]
      public VirtualInfrastructure.MethodInvocation Logout(VirtualInfrastructure.MethodInvocationReturnHandler h)
      {
         // Empty, as in the synchronous Logout.
         var args = new object[] {
            };
         // Completion is reported to h.
         return this.InvokeMethod(h, VmomiSupport.MetaTypes.Integrity.SessionManager.Logout, args);
      }

      /// <summary>
      ///    Determines if a session is still logged in.
      ///    <para>Privilege required for service account: 'System.Anonymous'</para>
      /// </summary>
      /// <param name="sessionID">Session ID to check</param>
      /// <returns>
      ///    <para>True if the session corresponding to the ID is logged in,</para>
      ///    <para>false otherwise</para>
      /// </returns>
      [VirtualInfrastructure.RequiresPrivilegeAttribute("System.Anonymous")]
      public bool SessionIsActive(string sessionID)
      {
         // The ID is checked on the server; this call needs only the anonymous privilege.
         var args = new object[] {
            sessionID
         };
         var ret = this.InvokeMethod(VmomiSupport.MetaTypes.Integrity.SessionManager.SessionIsActive, args);
         // The boxed result is unboxed; a null reply would throw here rather than read as false.
         return (bool) ret;
      }

      /// <summary>
      ///    Determines if a session is still logged in.
      ///    <para>Privilege required for service account: 'System.Anonymous'</para>
      /// </summary>
      /// <param name="sessionID">Session ID to check</param>
      /// <param name="h">A delegate to be invoked upon completion or failure</param>
      /// <returns>
      ///    <para>An invocation (<see cref="VirtualInfrastructure.MethodInvocation"/>)</para>
      ///    <para>that can be canceled or waited for.</para>
      /// </returns>
      [VirtualInfrastructure.RequiresPrivilegeAttribute("System.Anonymous")]
      [VirtualInfrastructure.AsyncAttribute]
      public VirtualInfrastructure.MethodInvocation SessionIsActive(string sessionID, VirtualInfrastructure.MethodInvocationReturnHandler h)
      {
         // Same single argument as the synchronous form.
         var args = new object[] {
            sessionID
            };
         // The boolean result is delivered to h.
         return this.InvokeMethod(h, VmomiSupport.MetaTypes.Integrity.SessionManager.SessionIsActive, args);
      }

      /// <summary>
      ///    This method logs a specified user in to the appliance.
      ///    <para>
      ///       All specified users are generically called superUsers and not only the
      ///       root user.
      ///    </para>
      ///    <para>Privilege required for service account: 'System.Anonymous'</para>
      /// </summary>
      /// <param name="key">The key used to encrypt the base64SignedCredentials</param>
      /// <param name="base64SignedCredentials">
      ///    BASE64 representation of the encrypted String representation
      ///       of login credentials
      /// </param>
      /// <param name="locale">
      ///    <para>If set, specifies a requested locale for the session.</para>
      ///    <para>
      ///       <i>Optional</i>
      ///    </para>
      ///    <para>Since 2.5</para>
      /// </param>
      /// <returns>The UserSession object that was created.</returns>
      [VirtualInfrastructure.RequiresPrivilegeAttribute("System.Anonymous")]
      public UserSession LoginSuperUser(
         string key,
         string base64SignedCredentials,
         [VirtualInfrastructure.OptionalAttribute]
         string locale)
      {
         // The key must be the one used to encrypt the credentials; order is key, credentials,
         // locale.
         var args = new object[] {
            key,
            base64SignedCredentials,
            locale
         };
         // Bad credentials or a wrong key are reported as a fault thrown from here.
         var ret = this.InvokeMethod(VmomiSupport.MetaTypes.Integrity.SessionManager.LoginSuperUser, args);
         // On success a new session is returned, as with Login.
         return (UserSession) ret;
      }

      /// <summary>
      ///    This method logs a specified user in to the appliance.
      ///    <para>
      ///       All specified users are generically called superUsers and not only the
      ///       root user.
      ///    </para>
      ///    <para>Privilege required for service account: 'System.Anonymous'</para>
      /// </summary>
      /// <param name="key">The key used to encrypt the base64SignedCredentials</param>
      /// <param name="base64SignedCredentials">
      ///    BASE64 representation of the encrypted String representation
      ///       of login credentials
      /// </param>
      /// <param name="locale">
      ///    <para>If set, specifies a requested locale for the session.</para>
      ///    <para>
      ///       <i>Optional</i>
      ///    </para>
      ///    <para>Since 2.5</para>
      /// </param>
      /// <param name="h">A delegate to be invoked upon completion or failure</param>
      /// <returns>An invocation that can be canceled or waited for.</returns>
      [VirtualInfrastructure.RequiresPrivilegeAttribute("System.Anonymous")]
      [VirtualInfrastructure.AsyncAttribute]
      public VirtualInfrastructure.MethodInvocation LoginSuperUser(
         string key,
         string base64SignedCredentials,
         [VirtualInfrastructure.OptionalAttribute]
         string locale,
         VirtualInfrastructure.MethodInvocationReturnHandler h)
      {
         // Same argument positions as the synchronous LoginSuperUser.
         var args = new object[] {
            key,
            base64SignedCredentials,
            locale
            };
         // The session or the fault is delivered to h.
         return this.InvokeMethod(h, VmomiSupport.MetaTypes.Integrity.SessionManager.LoginSuperUser, args);
      }

      /// <summary>
      /// Internal Constructor - declared to avoid generation of default constructor.
      /// </summary>
      protected internal SessionManager()
      {
      }
   }
}
