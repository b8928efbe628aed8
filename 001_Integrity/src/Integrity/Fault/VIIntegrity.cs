namespace Integrity.Fault
{
	/// <summary>
	/// Exception thrown when attempting to remove EvteToUpdate and hostupgrade baselines associated with imported releases
	/// </summary>
	[System.Serializable]
	[VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
	public class BaselinesAttachedToRelease : VcIntegrityFault
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected internal BaselinesAttachedToRelease()
		{
		}
		/// <summary>
		/// Constructor initializes the message
		/// </summary>
		public BaselinesAttachedToRelease(string message)
		:
			base(message)
		{
		}
		/// <summary>
		/// Constructor used when there is an inner exception present.
		/// </summary>
		protected BaselinesAttachedToRelease(string message,
			  System.Exception inner)
		:
			base (message, inner)
		{
		}
		/// <summary>
		/// Keep this exact (SerializationInfo, StreamingContext) signature, because the
		/// serialization runtime looks for it to rebuild the fault and fails without it. It is
		/// protected, so only that runtime and subclasses can call it.
		/// </summary>
		protected BaselinesAttachedToRelease(System.Runtime.Serialization.SerializationInfo info,
		    System.Runtime.Serialization.StreamingContext context)
		:
			base(info, context)
		{
		}
	}


	/// <summary>
	/// This fault adds no fields, so handlers can tell it apart only by its type and message.
	/// </summary>
	[System.Serializable]
	[VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
	public class CheckPXEHostFault : VcIntegrityFault
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected internal CheckPXEHostFault()
		{
		}
		/// <summary>
		/// Constructor initializes the message
		/// </summary>
		/// <param name="message">String Fault Message</param>
		public CheckPXEHostFault(string message)
		:
			base(message)
		{
		}
		/// <summary>
		/// Constructor used when there is an inner exception present.
		/// </summary>
		protected CheckPXEHostFault(string message,
			  System.Exception inner)
		:
			base (message, inner)
		{
		}
		/// <summary>
		/// This is the serialization constructor, needed so the runtime can rebuild this fault.
		/// </summary>
		protected CheckPXEHostFault(System.Runtime.Serialization.SerializationInfo info,
		    System.Runtime.Serialization.StreamingContext context)
		:
			base(info, context)
		{
		}
	}


	/// <summary>
	/// Exception thrown when EvteToUpdate and hostupgrade baselines are applicable on the same entity
	/// </summary>
	[System.Serializable]
	[VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
	public class ConflictedBaselines : VcIntegrityFault
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected internal ConflictedBaselines()
		{
		}
		/// <summary>
		/// Constructor initializes the message
		/// </summary>
		public ConflictedBaselines(string message)
		:
			base(message)
		{
		}
		/// <summary>
		/// Constructor used when there is an inner exception present.
		/// </summary>
		protected ConflictedBaselines(string message,
			  System.Exception inner)
		:
			base (message, inner)
		{
		}
		/// <summary>
		/// This is the serialization constructor, needed so the runtime can rebuild this fault.
		/// </summary>
		protected ConflictedBaselines(System.Runtime.Serialization.SerializationInfo info,
		    System.Runtime.Serialization.StreamingContext context)
		:
			base(info, context)
		{
		}
	}


	/// <summary>
	/// Unlike the other faults, the three DVS failures derive from VciDVSFault, not
	/// VcIntegrityFault. Each also carries its own Reason string.
	/// </summary>
	[System.Serializable]
	[VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
	public class DVSRemediateFailure : VciDVSFault
	{
		/// <summary>
		/// No constructor here assigns this field, so Reason stays null until its setter runs or a
		/// subclass writes the field directly.
		/// </summary>
		protected string mReason;


		/// <summary>
		/// Reason is optional and extra to the message, so handlers must allow it to be null.
		/// </summary>
		[VirtualInfrastructure.OptionalAttribute()]
		[VirtualInfrastructure.FilteredAsAttribute("reason")]
		public string Reason {
			get {
				return this.mReason;
			}
			set {
				this.mReason = value;
			}
		}


		/// <summary>
		/// Default constructor.
		/// </summary>
		protected internal DVSRemediateFailure()
		{
		}
		/// <summary>
		/// Constructor initializes the message
		/// </summary>
		public DVSRemediateFailure(string message)
		:
			base(message)
		{
		}
		/// <summary>
		/// Constructor used when there is an inner exception present.
		/// </summary>
		protected DVSRemediateFailure(string message,
			  System.Exception inner)
		:
			base (message, inner)
		{
		}
		/// <summary>
		/// This is the serialization constructor. It forwards to the base and reads nothing from
		/// info itself.
		/// </summary>
		protected DVSRemediateFailure(System.Runtime.Serialization.SerializationInfo info,
		    System.Runtime.Serialization.StreamingContext context)
		:
			base(info, context)
		{
		}
	}


	/// <summary>
	/// This is built the same way as DVSRemediateFailure, with the same two attributes on Reason in
	/// a different order.
	/// </summary>
	[System.Serializable]
	[VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
	public class DVSScanFailure : VciDVSFault
	{
		/// <summary>
		/// No constructor here assigns this field, so it is null until set.
		/// </summary>
		protected string mReason;


		[VirtualInfrastructure.FilteredAsAttribute("reason")]
		[VirtualInfrastructure.OptionalAttribute()]
		public string Reason {
			get {
				return this.mReason;
			}
			set {
				this.mReason = value;
			}
		}


		/// <summary>
		/// Default constructor.
		/// </summary>
		protected internal DVSScanFailure()
		{
		}
		/// <summary>
		/// Constructor initializes the message
		/// </summary>
		public DVSScanFailure(string message)
		:
			base(message)
		{
		}
		/// <summary>
		/// Constructor used when there is an inner exception present.
		/// </summary>
		protected DVSScanFailure(string message,
			  System.Exception inner)
		:
			base (message, inner)
		{
		}
		/// <summary>
		/// This is the serialization constructor, needed so the runtime can rebuild this fault.
		/// </summary>
		protected DVSScanFailure(System.Runtime.Serialization.SerializationInfo info,
		    System.Runtime.Serialization.StreamingContext context)
		:
			base(info, context)
		{
		}
	}


	/// <summary>
	/// This is built the same way as DVSRemediateFailure and DVSScanFailure, with a Reason that may
	/// be null.
	/// </summary>
	[System.Serializable]
	[VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
	public class DVSStageFailure : VciDVSFault
	{
		/// <summary>
		/// No constructor here assigns this field, so it is null until set.
		/// </summary>
		protected string mReason;


		[VirtualInfrastructure.OptionalAttribute()]
		[VirtualInfrastructure.FilteredAsAttribute("reason")]
		public string Reason {
			get {
				return this.mReason;
			}
			set {
				this.mReason = value;
			}
		}


		/// <summary>
		/// Default constructor.
		/// </summary>
		protected internal DVSStageFailure()
		{
		}
		/// <summary>
		/// Constructor initializes the message
		/// </summary>
		public DVSStageFailure(string message)
		:
			base(message)
		{
		}
		/// <summary>
		/// Constructor used when there is an inner exception present.
		/// </summary>
		protected DVSStageFailure(string message,
			  System.Exception inner)
		:
			base (message, inner)
		{
		}
		/// <summary>
		/// This is the serialization constructor, needed so the runtime can rebuild this fault.
		/// </summary>
		protected DVSStageFailure(System.Runtime.Serialization.SerializationInfo info,
		    System.Runtime.Serialization.StreamingContext context)
		:
			base(info, context)
		{
		}
	}


	/// <summary>
	/// This fault carries no detail beyond its message and any inner exception.
	/// </summary>
	[System.Serializable]
	[VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
	public class EnterMaintenanceModeFailure : VcIntegrityFault
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected internal EnterMaintenanceModeFailure()
		{
		}
		/// <summary>
		/// Constructor initializes the message
		/// </summary>
		public EnterMaintenanceModeFailure(string message)
		:
			base(message)
		{
		}
		/// <summary>
		/// Constructor used when there is an inner exception present.
		/// </summary>
		protected EnterMaintenanceModeFailure(string message,
			  System.Exception inner)
		:
			base (message, inner)
		{
		}
		/// <summary>
		/// This is the serialization constructor, needed so the runtime can rebuild this fault.
		/// </summary>
		protected EnterMaintenanceModeFailure(System.Runtime.Serialization.SerializationInfo info,
		    System.Runtime.Serialization.StreamingContext context)
		:
			base(info, context)
		{
		}
	}


	/// <summary>
	/// The Esxupdate faults share no intermediate base. Catching one does not catch the others, so
	/// catch VcIntegrityFault to handle them all.
	/// </summary>
	[System.Serializable]
	[VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
	public class EsxupdateErrorBundleDownloadFault : VcIntegrityFault
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected internal EsxupdateErrorBundleDownloadFault()
		{
		}
		/// <summary>
		/// Constructor initializes the message
		/// </summary>
		public EsxupdateErrorBundleDownloadFault(string message)
		:
			base(message)
		{
		}
		/// <summary>
		/// Constructor used when there is an inner exception present.
		/// </summary>
		protected EsxupdateErrorBundleDownloadFault(string message,
			  System.Exception inner)
		:
			base (message, inner)
		{
		}
		/// <summary>
		/// This is the serialization constructor, needed so the runtime can rebuild this fault.
		/// </summary>
		protected EsxupdateErrorBundleDownloadFault(System.Runtime.Serialization.SerializationInfo info,
		    System.Runtime.Serialization.StreamingContext context)
		:
			base(info, context)
		{
		}
	}


	/// <summary>
	/// This fault adds no fields, so only its type separates it from the other Esxupdate faults.
	/// </summary>
	[System.Serializable]
	[VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
	public class EsxupdateErrorBundleFormatFault : VcIntegrityFault
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected internal EsxupdateErrorBundleFormatFault()
		{
		}
		/// <summary>
		/// Constructor initializes the message
		/// </summary>
		public EsxupdateErrorBundleFormatFault(string message)
		:
			base(message)
		{
		}
		/// <summary>
		/// Constructor used when there is an inner exception present.
		/// </summary>
		protected EsxupdateErrorBundleFormatFault(string message,
			  System.Exception inner)
		:
			base (message, inner)
		{
		}
		/// <summary>
		/// This is the serialization constructor, needed so the runtime can rebuild this fault.
		/// </summary>
		protected EsxupdateErrorBundleFormatFault(System.Runtime.Serialization.SerializationInfo info,
		    System.Runtime.Serialization.StreamingContext context)
		:
			base(info, context)
		{
		}
	}


	/// <summary>
	/// This fault adds no fields, so only its type separates it from the other Esxupdate faults.
	/// </summary>
	[System.Serializable]
	[VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
	public class EsxupdateErrorConfigFault : VcIntegrityFault
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected internal EsxupdateErrorConfigFault()
		{
		}
		/// <summary>
		/// Constructor initializes the message
		/// </summary>
		public EsxupdateErrorConfigFault(string message)
		:
			base(message)
		{
		}
		/// <summary>
		/// Constructor used when there is an inner exception present.
		/// </summary>
		protected EsxupdateErrorConfigFault(string message,
			  System.Exception inner)
		:
			base (message, inner)
		{
		}
		/// <summary>
		/// This is the serialization constructor, needed so the runtime can rebuild this fault.
		/// </summary>
		protected EsxupdateErrorConfigFault(System.Runtime.Serialization.SerializationInfo info,
		    System.Runtime.Serialization.StreamingContext context)
		:
			base(info, context)
		{
		}
	}


	/// <summary>
	/// This fault adds no fields, so only its type separates it from EsxupdateErrorDatabaseIOFault.
	/// </summary>
	[System.Serializable]
	[VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
	public class EsxupdateErrorDatabaseFormatFault : VcIntegrityFault
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected internal EsxupdateErrorDatabaseFormatFault()
		{
		}
		/// <summary>
		/// Constructor initializes the message
		/// </summary>
		public EsxupdateErrorDatabaseFormatFault(string message)
		:
			base(message)
		{
		}
		/// <summary>
		/// Constructor used when there is an inner exception present.
		/// </summary>
		protected EsxupdateErrorDatabaseFormatFault(string message,
			  System.Exception inner)
		:
			base (message, inner)
		{
		}
		/// <summary>
		/// This is the serialization constructor, needed so the runtime can rebuild this fault.
		/// </summary>
		protected EsxupdateErrorDatabaseFormatFault(System.Runtime.Serialization.SerializationInfo info,
		    System.Runtime.Serialization.StreamingContext context)
		:
			base(info, context)
		{
		}
	}


	/// <summary>
	/// This fault adds no fields, so only its type separates it from
	/// EsxupdateErrorDatabaseFormatFault.
	/// </summary>
	[System.Serializable]
	[VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
	public class EsxupdateErrorDatabaseIOFault : VcIntegrityFault
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected internal EsxupdateErrorDatabaseIOFault()
		{
		}
		/// <summary>
		/// Constructor initializes the message
		/// </summary>
		public EsxupdateErrorDatabaseIOFault(string message)
		:
			base(message)
		{
		}
		/// <summary>
		/// Constructor used when there is an inner exception present.
		/// </summary>
		protected EsxupdateErrorDatabaseIOFault(string message,
			  System.Exception inner)
		:
			base (message, inner)
		{
		}
		/// <summary>
		/// This is the serialization constructor, needed so the runtime can rebuild this fault.
		/// </summary>
		protected EsxupdateErrorDatabaseIOFault(System.Runtime.Serialization.SerializationInfo info,
		    System.Runtime.Serialization.StreamingContext context)
		:
			base(info, context)
		{
		}
	}
}
