using System;
using System.Linq;
using System.ComponentModel;

#pragma warning disable 108
namespace Sysimage {

/// <remarks>Temp Remarks</remarks>

[System.Serializable]


[VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
public class BlockDeviceResults : Vmomi.DynamicData {
   /// <summary>
   /// Starts at -1 rather than 0, so a result that was never filled in can be told apart from a
   /// read that moved zero bytes.
   /// </summary>
   protected int mBytesTransferred = -1;
   /// <summary>
   /// Starts as an empty string, not null, so callers reading Data on a fresh object get "" with no
   /// null check.
   /// </summary>
   protected string mData = "";
   /// <summary>
   /// A plain bool, not nullable, so Eof is always sent and reads false until set.
   /// </summary>
   protected bool mEof = default(bool);
   /// <remarks>Temp Remarks</remarks>
   /// <value>Temp value remarks</value>
   /// <see cref="Sysimage.BlockDeviceResults"/>
   [VirtualInfrastructure.FilteredAsAttribute("bytesTransferred")]

   public int BytesTransferred {
     get{ return mBytesTransferred;}
     set { this.mBytesTransferred = value; }
   }
   /// <remarks>Temp Remarks</remarks>
   /// <value>Temp value remarks</value>
   /// <see cref="Sysimage.BlockDeviceResults"/>
   [VirtualInfrastructure.FilteredAsAttribute("data")]

   public string Data {
     get{ return mData;}
     set { this.mData = value; }
   }
   /// <remarks>Temp Remarks</remarks>
   /// <value>Temp value remarks</value>
   /// <see cref="Sysimage.BlockDeviceResults"/>
   [VirtualInfrastructure.FilteredAsAttribute("eof")]

   public bool Eof {
     get{ return mEof;}
     set { this.mEof = value; }
   }


  /// <summary>
  /// Builds through DataObject.New rather than the constructor, so the object is created the way
  /// the type system expects; callers should use this.
  /// </summary>
  public static BlockDeviceResults NewInstance () {
    return (BlockDeviceResults)VirtualInfrastructure.DataObject.New(typeof(BlockDeviceResults));
  }
}

/// <remarks>Temp Remarks</remarks>

[System.Serializable]
public class BlockDeviceResultsArray : VirtualInfrastructure.ArrayObject {
  /// <summary>
  /// The typed wrappers below only cast and forward to ArrayObject; elements of any other type put
  /// in through the base class will fail the cast in the indexer.
  /// </summary>
  public BlockDeviceResultsArray() {}
  public BlockDeviceResultsArray(BlockDeviceResults[] c) : base(c) {}
  public BlockDeviceResultsArray(int capacity) : base(capacity) {}
  /// <summary>
  /// Lets a plain BlockDeviceResults[] be assigned where this wrapper is expected; a null array
  /// goes straight to the base constructor.
  /// </summary>
  public static implicit operator BlockDeviceResultsArray(BlockDeviceResults[] rhs) { return new BlockDeviceResultsArray(rhs); }

  /// <remarks>Temp Remarks</remarks>
  public BlockDeviceResults this[int index]  {
     // The cast throws InvalidCastException if the slot holds an object of another type.
     get { return (BlockDeviceResults)GetElement(index);}
  }
  /// <remarks>Temp Remarks</remarks>
  /// <param name="item">Temp item remarks</param>
  /// <see cref="BlockDeviceResultsArray"/>
	public new void Append(BlockDeviceResults item) { base.Append(item); }
  /// <remarks>Temp Remarks</remarks>
  /// <param name="index">Temp index remarks</param>
  /// <param name="val">Temp val remarks</param>
  /// <see cref="BlockDeviceResultsArray"/>
	public new void Insert(int index, BlockDeviceResults val) { base.Insert(index, val); }
  /// <remarks>Temp Remarks</remarks>
  /// <param name="item">Temp item remarks</param>
  /// <see cref="BlockDeviceResultsArray"/>
   public new void Remove(BlockDeviceResults item) { base.Remove(item); }
}
// ============ CompatibilityErrorArray ============

/// <remarks>Temp Remarks</remarks>

[System.Serializable]
public class CompatibilityErrorArray : VirtualInfrastructure.ArrayObject {
  public CompatibilityErrorArray() {}
  public CompatibilityErrorArray(CompatibilityError[] c) : base(c) {}
  public CompatibilityErrorArray(int capacity) : base(capacity) {}
  /// <summary>
  /// Same implicit conversion as the other wrappers: CompatibilityError[] turns into this type on
  /// assignment.
  /// </summary>
  public static implicit operator CompatibilityErrorArray(CompatibilityError[] rhs) { return new CompatibilityErrorArray(rhs); }

  /// <remarks>Temp Remarks</remarks>
  public CompatibilityError this[int index]  {
     // Indexing out of range is left to GetElement.
     get { return (CompatibilityError)GetElement(index);}
  }
  /// <remarks>Temp Remarks</remarks>
  /// <param name="item">Temp item remarks</param>
  /// <see cref="CompatibilityErrorArray"/>
	public new void Append(CompatibilityError item) { base.Append(item); }
  /// <remarks>Temp Remarks</remarks>
  /// <param name="index">Temp index remarks</param>
  /// <param name="val">Temp val remarks</param>
  /// <see cref="CompatibilityErrorArray"/>
	public new void Insert(int index, CompatibilityError val) { base.Insert(index, val); }
  /// <remarks>Temp Remarks</remarks>
  /// <param name="item">Temp item remarks</param>
  /// <see cref="CompatibilityErrorArray"/>
   public new void Remove(CompatibilityError item) { base.Remove(item); }
}
// =============== SystemVolumeInfo ================

/// <remarks>Temp Remarks</remarks>

[System.Serializable]


[VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
public class SystemVolumeInfo : Vmomi.DynamicData {
   /// <summary>
   /// Volume is required and ActiveVolume is optional, so only ActiveVolume may be left null when
   /// sending.
   /// </summary>
   protected Volume mVolume;
   /// <summary>
   /// Marked optional, so null here means the value was not given.
   /// </summary>
   protected Volume mActiveVolume;
   /// <summary>
   /// Required on the wire but starts null, so the caller must set it before sending.
   /// </summary>
   protected VolumeArray mAllVolumes;
   /// <summary>
   /// Starts as "" so SysFolder is never null unless set to null.
   /// </summary>
   protected string mSysFolder = "";
   /// <summary>
   /// Required but starts null, like AllVolumes.
   /// </summary>
   protected OsInfo mGuestInfo;
   /// <remarks>Temp Remarks</remarks>
   /// <value>Temp value remarks</value>
   /// <see cref="Sysimage.Volume"/>
   [VirtualInfrastructure.FilteredAsAttribute("volume")]

   public Volume Volume {
     get{ return mVolume;}
     set { this.mVolume = value; }
   }
   /// <remarks>Temp Remarks</remarks>
   /// <value>Temp value remarks</value>
   /// <see cref="Sysimage.Volume"/>
   [VirtualInfrastructure.FilteredAsAttribute("activeVolume")]
   [VirtualInfrastructure.OptionalAttribute]

   public Volume ActiveVolume {
     get{ return mActiveVolume;}
     set { this.mActiveVolume = value; }
   }
   /// <remarks>Temp Remarks</remarks>
   /// <value>Temp value remarks</value>
   /// <see cref="Sysimage.VolumeArray"/>
   [VirtualInfrastructure.FilteredAsAttribute("allVolumes")]

   public VolumeArray AllVolumes {
     get{ return mAllVolumes;}
     set { this.mAllVolumes = value; }
   }
   /// <remarks>Temp Remarks</remarks>
   /// <value>Temp value remarks</value>

   [VirtualInfrastructure.FilteredAsAttribute("sysFolder")]
   public string  SysFolder {
     get{ return mSysFolder; }
     set { this.mSysFolder = value; }
   }
   /// <remarks>Temp Remarks</remarks>
   /// <value>Temp value remarks</value>
   /// <see cref="Sysimage.OsInfo"/>
   [VirtualInfrastructure.FilteredAsAttribute("guestInfo")]

   public OsInfo GuestInfo {
     get{ return mGuestInfo;}
     set { this.mGuestInfo = value; }
   }


  /// <summary>
  /// Use this rather than new, so the object is set up through DataObject.New.
  /// </summary>
  public static SystemVolumeInfo NewInstance () {
    return (SystemVolumeInfo)VirtualInfrastructure.DataObject.New(typeof(SystemVolumeInfo));
  }
}

/// <remarks>Temp Remarks</remarks>

[System.Serializable]
public class SystemVolumeInfoArray : VirtualInfrastructure.ArrayObject {
  public SystemVolumeInfoArray() {}
  public SystemVolumeInfoArray(SystemVolumeInfo[] c) : base(c) {}
  public SystemVolumeInfoArray(int capacity) : base(capacity) {}
  public static implicit operator SystemVolumeInfoArray(SystemVolumeInfo[] rhs) { return new SystemVolumeInfoArray(rhs); }

  /// <remarks>Temp Remarks</remarks>
  public SystemVolumeInfo this[int index]  {
     get { return (SystemVolumeInfo)GetElement(index);}
  }
  /// <remarks>Temp Remarks</remarks>
  /// <param name="item">Temp item remarks</param>
  /// <see cref="SystemVolumeInfoArray"/>
	public new void Append(SystemVolumeInfo item) { base.Append(item); }
  /// <remarks>Temp Remarks</remarks>
  /// <param name="index">Temp index remarks</param>
  /// <param name="val">Temp val remarks</param>
  /// <see cref="SystemVolumeInfoArray"/>
	public new void Insert(int index, SystemVolumeInfo val) { base.Insert(index, val); }
  /// <remarks>Temp Remarks</remarks>
  /// <param name="item">Temp item remarks</param>
  /// <see cref="SystemVolumeInfoArray"/>
   public new void Remove(SystemVolumeInfo item) { base.Remove(item); }
}
// ================ ComputerOptions =================

/// <remarks>Temp Remarks</remarks>

[System.Serializable]


[VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
public class ComputerOptions : Vmomi.DynamicData {
   /// <summary>
   /// Every option is nullable and marked optional; null means the option was left unset, which is
   /// not the same as false.
   /// </summary>
   protected bool? mNfs = default(bool?);
   protected bool? mReadOnlyVolumes = default(bool?);
   protected bool? mNonPersistentDisks = default(bool?);
   protected bool? mPnpDriver = default(bool?);
   /// <summary>
   /// Stays null when unset, unlike the required strings elsewhere that start as "".
   /// </summary>
   protected string mMountDir;
   /// <summary>
   /// Nullable like the other flags; false and unset are distinct.
   /// </summary>
   protected bool? mNameJctsAfterGosDrvLtrs = default(bool?);
   protected bool? mUseCachedIo = default(bool?);
   /// <summary>
   /// HostName and HostThumbprint are both optional and start null; either can be sent without the
   /// other.
   /// </summary>
   protected string mHostName;
   protected string mHostThumbprint;
   /// <remarks>Temp Remarks</remarks>
   /// <value>Temp value remarks</value>
   /// <see cref="Sysimage.ComputerOptions"/>
   [VirtualInfrastructure.FilteredAsAttribute("nfs")]
   [VirtualInfrastructure.OptionalAttribute]

   public bool? Nfs {
     get{ return mNfs;}
     set { this.mNfs = value; }
   }
   /// <remarks>Temp Remarks</remarks>
   /// <value>Temp value remarks</value>
   /// <see cref="Sysimage.ComputerOptions"/>
   [VirtualInfrastructure.FilteredAsAttribute("readOnlyVolumes")]
   [VirtualInfrastructure.OptionalAttribute]

   public bool? ReadOnlyVolumes {
     get{ return mReadOnlyVolumes;}
     set { this.mReadOnlyVolumes = value; }
   }
   /// <remarks>Temp Remarks</remarks>
   /// <value>Temp value remarks</value>
   /// <see cref="Sysimage.ComputerOptions"/>
   [VirtualInfrastructure.FilteredAsAttribute("nonPersistentDisks")]
   [VirtualInfrastructure.OptionalAttribute]

   public bool? NonPersistentDisks {
     get{ return mNonPersistentDisks;}
     set { this.mNonPersistentDisks = value; }
   }
   /// <remarks>Temp Remarks</remarks>
   /// <value>Temp value remarks</value>
   /// <see cref="Sysimage.ComputerOptions"/>
   [VirtualInfrastructure.FilteredAsAttribute("pnpDriver")]
   [VirtualInfrastructure.OptionalAttribute]

   public bool? PnpDriver {
     get{ return mPnpDriver;}
     set { this.mPnpDriver = value; }
   }
   /// <remarks>Temp Remarks</remarks>
   /// <value>Temp value remarks</value>

   [VirtualInfrastructure.FilteredAsAttribute("mountDir")]
   [VirtualInfrastructure.OptionalAttribute]
   public string MountDir {
     get{ return mMountDir; }
     set { this.mMountDir = value; }
   }
   /// <remarks>Temp Remarks</remarks>
   /// <value>Temp value remarks</value>
   /// <see cref="Sysimage.ComputerOptions"/>
   [VirtualInfrastructure.FilteredAsAttribute("nameJctsAfterGosDrvLtrs")]
   [VirtualInfrastructure.OptionalAttribute]

   public bool? NameJctsAfterGosDrvLtrs {
     get{ return mNameJctsAfterGosDrvLtrs;}
     set { this.mNameJctsAfterGosDrvLtrs = value; }
   }
   /// <remarks>Temp Remarks</remarks>
   /// <value>Temp value remarks</value>
   /// <see cref="Sysimage.ComputerOptions"/>
   [VirtualInfrastructure.FilteredAsAttribute("useCachedIo")]
   [VirtualInfrastructure.OptionalAttribute]

   public bool? UseCachedIo {
     get{ return mUseCachedIo;}
     set { this.mUseCachedIo = value; }
   }
   /// <remarks>Temp Remarks</remarks>
   /// <value>Temp value remarks</value>

   [VirtualInfrastructure.FilteredAsAttribute("hostName")]
   [VirtualInfrastructure.OptionalAttribute]
   public string HostName {
     get{ return mHostName; }
     set { this.mHostName = value; }
   }
   /// <remarks>Temp Remarks</remarks>
   /// <value>Temp value remarks</value>
   /// <see cref="Sysimage.ComputerOptions"/>
   [VirtualInfrastructure.FilteredAsAttribute("hostThumbprint")]
   [VirtualInfrastructure.OptionalAttribute]

   public string HostThumbprint {
     get{ return mHostThumbprint;}
     set { this.mHostThumbprint = value; }
   }


  /// <summary>
  /// Builds the object through DataObject.New; all options start unset.
  /// </summary>
  public static ComputerOptions NewInstance () {
    return (ComputerOptions)VirtualInfrastructure.DataObject.New(typeof(ComputerOptions));
  }
}

/// <remarks>Temp Remarks</remarks>

[System.Serializable]
public class ComputerOptionsArray : VirtualInfrastructure.ArrayObject {
  public ComputerOptionsArray() {}
  public ComputerOptionsArray(ComputerOptions[] c) : base(c) {}
  public ComputerOptionsArray(int capacity) : base(capacity) {}
  public static implicit operator ComputerOptionsArray(ComputerOptions[] rhs) { return new ComputerOptionsArray(rhs); }

  /// <remarks>Temp Remarks</remarks>
  public ComputerOptions this[int index]  {
     get { return (ComputerOptions)GetElement(index);}
  }
  /// <remarks>Temp Remarks</remarks>
  /// <param name="item">Temp item remarks</param>
  /// <see cref="ComputerOptionsArray"/>
	public new void Append(ComputerOptions item) { base.Append(item); }
  /// <remarks>Temp Remarks</remarks>
  /// <param name="index">Temp index remarks</param>
  /// <param name="val">Temp val remarks</param>
  /// <see cref="ComputerOptionsArray"/>
	public new void Insert(int index, ComputerOptions val) { base.Insert(index, val); }
  /// <remarks>Temp Remarks</remarks>
  /// <param name="item">Temp item remarks</param>
  /// <see cref="ComputerOptionsArray"/>
   public new void Remove(ComputerOptions item) { base.Remove(item); }
}
// ================ ComputerSpec =================

/// <remarks>Temp Remarks</remarks>

[System.Serializable]


[VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
public class ComputerSpec : Vmomi.DynamicData {
  /// <summary>
  /// ComputerSpec has no fields of its own; it is the base that LiveComputerSpec and
  /// StaticComputerSpec extend.
  /// </summary>
  public static ComputerSpec NewInstance () {
    return (ComputerSpec)VirtualInfrastructure.DataObject.New(typeof(ComputerSpec));
  }
}

/// <remarks>Temp Remarks</remarks>

[System.Serializable]
public class ComputerSpecArray : VirtualInfrastructure.ArrayObject {
  /// <summary>
  /// An array of the base type, so it can hold objects of any of its subclasses.
  /// </summary>
  public ComputerSpecArray() {}
  public ComputerSpecArray(ComputerSpec[] c) : base(c) {}
  public ComputerSpecArray(int capacity) : base(capacity) {}
  public static implicit operator ComputerSpecArray(ComputerSpec[] rhs) { return new ComputerSpecArray(rhs); }

  /// <remarks>Temp Remarks</remarks>
  public ComputerSpec this[int index]  {
     // Returns the base type; cast again to reach the fields of a subclass.
     get { return (ComputerSpec)GetElement(index);}
  }
  /// <remarks>Temp Remarks</remarks>
  /// <param name="item">Temp item remarks</param>
  /// <see cref="ComputerSpecArray"/>
	public new void Append(ComputerSpec item) { base.Append(item); }
  /// <remarks>Temp Remarks</remarks>
  /// <param name="index">Temp index remarks</param>
  /// <param name="val">Temp val remarks</param>
  /// <see cref="ComputerSpecArray"/>
	public new void Insert(int index, ComputerSpec val) { base.Insert(index, val); }
  /// <remarks>Temp Remarks</remarks>
  /// <param name="item">Temp item remarks</param>
  /// <see cref="ComputerSpecArray"/>
   public new void Remove(ComputerSpec item) { base.Remove(item); }
}

// ================ LiveComputerSpec =================

/// <remarks>Temp Remarks</remarks>

[System.Serializable]


[VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
public class LiveComputerSpec : ComputerSpec {
   /// <summary>
   /// Hostname is required and starts as ""; Port is optional and stays null when unset.
   /// </summary>
   protected string mHostname = "";
   /// <summary>
   /// Null means no port was given, which is not the same as port 0.
   /// </summary>
   protected int? mPort = default(int?);
   /// <remarks>Temp Remarks</remarks>
   /// <value>Temp value remarks</value>

   [VirtualInfrastructure.FilteredAsAttribute("hostname")]
   public string Hostname {
     get{ return mHostname; }
     set { this.mHostname = value; }
   }
   /// <remarks>Temp Remarks</remarks>
   /// <value>Temp value remarks</value>
   /// <see cref="Sysimage.LiveComputerSpec"/>
   [VirtualInfrastructure.FilteredAsAttribute("port")]
   [VirtualInfrastructure.OptionalAttribute]

   public int? Port {
     get{ return mPort;}
     set { this.mPort = value; }
   }


  /// <summary>
  /// Use this factory so the object is built through DataObject.New like the others.
  /// </summary>
  public static LiveComputerSpec NewInstance () {
    return (LiveComputerSpec)VirtualInfrastructure.DataObject.New(typeof(LiveComputerSpec));
  }
}

/// <remarks>Temp Remarks</remarks>

[System.Serializable]
public class LiveComputerSpecArray : VirtualInfrastructure.ArrayObject {
  public LiveComputerSpecArray() {}
  public LiveComputerSpecArray(LiveComputerSpec[] c) : base(c) {}
  public LiveComputerSpecArray(int capacity) : base(capacity) {}
  public static implicit operator LiveComputerSpecArray(LiveComputerSpec[] rhs) { return new LiveComputerSpecArray(rhs); }

  /// <remarks>Temp Remarks</remarks>
  public LiveComputerSpec this[int index]  {
     get { return (LiveComputerSpec)GetElement(index);}
  }
  /// <remarks>Temp Remarks</remarks>
  /// <param name="item">Temp item remarks</param>
  /// <see cref="LiveComputerSpecArray"/>
	public new void Append(LiveComputerSpec item) { base.Append(item); }
  /// <remarks>Temp Remarks</remarks>
  /// <param name="index">Temp index remarks</param>
  /// <param name="val">Temp val remarks</param>
  /// <see cref="LiveComputerSpecArray"/>
	public new void Insert(int index, LiveComputerSpec val) { base.Insert(index, val); }
  /// <remarks>Temp Remarks</remarks>
  /// <param name="item">Temp item remarks</param>
  /// <see cref="LiveComputerSpecArray"/>
   public new void Remove(LiveComputerSpec item) { base.Remove(item); }
}
// ================ StaticComputerSpec =================

/// <remarks>Temp Remarks</remarks>

[System.Serializable]


[VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
public class StaticComputerSpec : ComputerSpec {
  /// <summary>
  /// Adds no fields; DiskListSpec and VmSpec extend it.
  /// </summary>
  public static StaticComputerSpec NewInstance () {
    return (StaticComputerSpec)VirtualInfrastructure.DataObject.New(typeof(StaticComputerSpec));
  }
}

/// <remarks>Temp Remarks</remarks>

[System.Serializable]
public class StaticComputerSpecArray : VirtualInfrastructure.ArrayObject {
  public StaticComputerSpecArray() {}
  public StaticComputerSpecArray(StaticComputerSpec[] c) : base(c) {}
  public StaticComputerSpecArray(int capacity) : base(capacity) {}
  public static implicit operator StaticComputerSpecArray(StaticComputerSpec[] rhs) { return new StaticComputerSpecArray(rhs); }

  /// <remarks>Temp Remarks</remarks>
  public StaticComputerSpec this[int index]  {
     // The cast accepts subclass objects, such as DiskListSpec or VmSpec, stored here.
     get { return (StaticComputerSpec)GetElement(index);}
  }
  /// <remarks>Temp Remarks</remarks>
  /// <param name="item">Temp item remarks</param>
  /// <see cref="StaticComputerSpecArray"/>
	public new void Append(StaticComputerSpec item) { base.Append(item); }
  /// <remarks>Temp Remarks</remarks>
  /// <param name="index">Temp index remarks</param>
  /// <param name="val">Temp val remarks</param>
  /// <see cref="StaticComputerSpecArray"/>
	public new void Insert(int index, StaticComputerSpec val) { base.Insert(index, val); }
  /// <remarks>Temp Remarks</remarks>
  /// <param name="item">Temp item remarks</param>
  /// <see cref="StaticComputerSpecArray"/>
   public new void Remove(StaticComputerSpec item) { base.Remove(item); }
}
// ================ DiskListSpec =================

/// <remarks>Temp Remarks</remarks>

[System.Serializable]


[VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
public class DiskListSpec : StaticComputerSpec {
   /// <summary>
   /// OsHint is optional; Disks is required and starts null, so the caller must fill it.
   /// </summary>
   protected OsInfo mOsHint;
   /// <summary>
   /// Stays null until assigned; an empty DiskSpecArray is a different value from null.
   /// </summary>
   protected DiskSpecArray mDisks;
   /// <remarks>Temp Remarks</remarks>
   /// <value>Temp value remarks</value>
   /// <see cref="Sysimage.OsInfo"/>
   [VirtualInfrastructure.FilteredAsAttribute("osHint")]
   [VirtualInfrastructure.OptionalAttribute]

   public OsInfo OsHint {
     get{ return mOsHint;}
     set { this.mOsHint = value; }
   }
   /// <remarks>Temp Remarks</remarks>
   /// <value>Temp value remarks</value>
   /// <see cref="Sysimage.DiskSpecArray"/>
   [VirtualInfrastructure.FilteredAsAttribute("disks")]

   public DiskSpecArray Disks {
     get{ return mDisks;}
     set { this.mDisks = value; }
   }


  public static DiskListSpec NewInstance () {
    return (DiskListSpec)VirtualInfrastructure.DataObject.New(typeof(DiskListSpec));
  }
}

/// <remarks>Temp Remarks</remarks>

[System.Serializable]
public class DiskListSpecArray : VirtualInfrastructure.ArrayObject {
  public DiskListSpecArray() {}
  public DiskListSpecArray(DiskListSpec[] c) : base(c) {}
  public DiskListSpecArray(int capacity) : base(capacity) {}
  public static implicit operator DiskListSpecArray(DiskListSpec[] rhs) { return new DiskListSpecArray(rhs); }

  /// <remarks>Temp Remarks</remarks>
  public DiskListSpec this[int index]  {
     get { return (DiskListSpec)GetElement(index);}
  }
  /// <remarks>Temp Remarks</remarks>
  /// <param name="item">Temp item remarks</param>
  /// <see cref="DiskListSpecArray"/>
	public new void Append(DiskListSpec item) { base.Append(item); }
  /// <remarks>Temp Remarks</remarks>
  /// <param name="index">Temp index remarks</param>
  /// <param name="val">Temp val remarks</param>
  /// <see cref="DiskListSpecArray"/>
	public new void Insert(int index, DiskListSpec val) { base.Insert(index, val); }
  /// <remarks>Temp Remarks</remarks>
  /// <param name="item">Temp item remarks</param>
  /// <see cref="DiskListSpecArray"/>
   public new void Remove(DiskListSpec item) { base.Remove(item); }
}
// ================ VmSpec =================

/// <remarks>Temp Remarks</remarks>

[System.Serializable]


[VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
public class VmSpec : StaticComputerSpec {
   /// <summary>
   /// Optional and null when unset.
   /// </summary>
   protected string mSnapshotId;
   /// <remarks>Temp Remarks</remarks>
   /// <value>Temp value remarks</value>

   [VirtualInfrastructure.FilteredAsAttribute("snapshotId")]
   [VirtualInfrastructure.OptionalAttribute]
   public string SnapshotId {
     get{ return mSnapshotId; }
     set { this.mSnapshotId = value; }
   }


  public static VmSpec NewInstance () {
    return (VmSpec)VirtualInfrastructure.DataObject.New(typeof(VmSpec));
  }
}

/// <remarks>Temp Remarks</remarks>

[System.Serializable]
public class VmSpecArray : VirtualInfrastructure.ArrayObject {
  public VmSpecArray() {}
  public VmSpecArray(VmSpec[] c) : base(c) {}
  public VmSpecArray(int capacity) : base(capacity) {}
  public static implicit operator VmSpecArray(VmSpec[] rhs) { return new VmSpecArray(rhs); }

  /// <remarks>Temp Remarks</remarks>
  public VmSpec this[int index]  {
     get { return (VmSpec)GetElement(index);}
  }
  /// <remarks>Temp Remarks</remarks>
  /// <param name="item">Temp item remarks</param>
  /// <see cref="VmSpecArray"/>
	public new void Append(VmSpec item) { base.Append(item); }
  /// <remarks>Temp Remarks</remarks>
  /// <param name="index">Temp index remarks</param>
  /// <param name="val">Temp val remarks</param>
  /// <see cref="VmSpecArray"/>
	public new void Insert(int index, VmSpec val) { base.Insert(index, val); }
  /// <remarks>Temp Remarks</remarks>
  /// <param name="item">Temp item remarks</param>
  /// <see cref="VmSpecArray"/>
   public new void Remove(VmSpec item) { base.Remove(item); }
}
// ================ LocalVmSpec =================

/// <remarks>Temp Remarks</remarks>

[System.Serializable]


[VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
public class LocalVmSpec : VmSpec {
   /// <summary>
   /// Required, and starts as "" rather than null.
   /// </summary>
   protected string mPath = "";
   /// <remarks>Temp Remarks</remarks>
   /// <value>Temp value remarks</value>

   [VirtualInfrastructure.FilteredAsAttribute("path")]
   public string Path {
     get{ return mPath; }
     set { this.mPath = value; }
   }


  public static LocalVmSpec NewInstance () {
    return (LocalVmSpec)VirtualInfrastructure.DataObject.New(typeof(LocalVmSpec));
  }
}

/// <remarks>Temp Remarks</remarks>

[System.Serializable]
public class LocalVmSpecArray : VirtualInfrastructure.ArrayObject {
  public LocalVmSpecArray() {}
  public LocalVmSpecArray(LocalVmSpec[] c) : base(c) {}
  public LocalVmSpecArray(int capacity) : base(capacity) {}
  public static implicit operator LocalVmSpecArray(LocalVmSpec[] rhs) { return new LocalVmSpecArray(rhs); }

  /// <remarks>Temp Remarks</remarks>
  public LocalVmSpec this[int index]  {
     get { return (LocalVmSpec)GetElement(index);}
  }
  /// <remarks>Temp Remarks</remarks>
  /// <param name="item">Temp item remarks</param>
  /// <see cref="LocalVmSpecArray"/>
	public new void Append(LocalVmSpec item) { base.Append(item); }
  /// <remarks>Temp Remarks</remarks>
  /// <param name="index">Temp index remarks</param>
  /// <param name="val">Temp val remarks</param>
  /// <see cref="LocalVmSpecArray"/>
	public new void Insert(int index, LocalVmSpec val) { base.Insert(index, val); }
  /// <remarks>Temp Remarks</remarks>
  /// <param name="item">Temp item remarks</param>
  /// <see cref="LocalVmSpecArray"/>
   public new void Remove(LocalVmSpec item) { base.Remove(item); }
}
// ================ ManagedVmSpec =================

/// <remarks>Temp Remarks</remarks>

[System.Serializable]


[VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
public class ManagedVmSpec : VmSpec {
   /// <summary>
   /// Login and Vm are both required, but both start null until the caller sets them.
   /// </summary>
   protected LoginCredentials mLogin;
   /// <summary>
   /// Holds a reference to the managed VirtualMachine, not the machine's data.
   /// </summary>
   protected Vmomi.VirtualMachine mVm;
   /// <remarks>Temp Remarks</remarks>
   /// <value>Temp value remarks</value>
   /// <see cref="Sysimage.LoginCredentials"/>
   [VirtualInfrastructure.FilteredAsAttribute("login")]

   public LoginCredentials Login {
     get{ return mLogin;}
     set { this.mLogin = value; }
   }
   /// <remarks>Temp Remarks</remarks>
   /// <value>Temp value remarks</value>
   /// <see cref="Vmodl.Cis.VirtualMachine"/>
   [VirtualInfrastructure.FilteredAsAttribute("vm")]

   public Vmomi.VirtualMachine Vm {
     get{ return mVm;}
     set { this.mVm = value; }
   }


  public static ManagedVmSpec NewInstance () {
    return (ManagedVmSpec)VirtualInfrastructure.DataObject.New(typeof(ManagedVmSpec));
  }
}

/// <remarks>Temp Remarks</remarks>

[System.Serializable]
public class ManagedVmSpecArray : VirtualInfrastructure.ArrayObject {
  public ManagedVmSpecArray() {}
  public ManagedVmSpecArray(ManagedVmSpec[] c) : base(c) {}
  public ManagedVmSpecArray(int capacity) : base(capacity) {}
  public static implicit operator ManagedVmSpecArray(ManagedVmSpec[] rhs) { return new ManagedVmSpecArray(rhs); }

  /// <remarks>Temp Remarks</remarks>
  public ManagedVmSpec this[int index]  {
     get { return (ManagedVmSpec)GetElement(index);}
  }
  /// <remarks>Temp Remarks</remarks>
  /// <param name="item">Temp item remarks</param>
  /// <see cref="ManagedVmSpecArray"/>
	public new void Append(ManagedVmSpec item) { base.Append(item); }
  /// <remarks>Temp Remarks</remarks>
  /// <param name="index">Temp index remarks</param>
  /// <param name="val">Temp val remarks</param>
  /// <see cref="ManagedVmSpecArray"/>
	public new void Insert(int index, ManagedVmSpec val) { base.Insert(index, val); }
  /// <remarks>Temp Remarks</remarks>
  /// <param name="item">Temp item remarks</param>
  /// <see cref="ManagedVmSpecArray"/>
   public new void Remove(ManagedVmSpec item) { base.Remove(item); }
}
// ============== BlockCloningOptions ===============

/// <remarks>Temp Remarks</remarks>

[System.Serializable]


[VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
public class BlockCloningOptions : Vmomi.DynamicData {
   /// <summary>
   /// Optional; null means no bandwidth value was given, which is not the same as 0.
   /// </summary>
   protected int? mMaxBandwidth = default(int?);
   /// <summary>
   /// Required, yet starts null.
   /// </summary>
   protected DiskCreationOptions mCreationOptions;
   /// <summary>
   /// A plain bool, so it is always sent and defaults to false.
   /// </summary>
   protected bool mSetDDBGeometry = default(bool);
   /// <summary>
   /// Optional; null means no source dimensions are sent.
   /// </summary>
   protected DiskSizes mSourceDimensions;
   /// <remarks>Temp Remarks</remarks>
   /// <value>Temp value remarks</value>
   /// <see cref="Sysimage.BlockCloningOptions"/>
   [VirtualInfrastructure.FilteredAsAttribute("maxBandwidth")]
   [VirtualInfrastructure.OptionalAttribute]

   public int? MaxBandwidth {
     get{ return mMaxBandwidth;}
     set { this.mMaxBandwidth = value; }
   }
   /// <remarks>Temp Remarks</remarks>
   /// <value>Temp value remarks</value>
   /// <see cref="Sysimage.DiskCreationOptions"/>
   [VirtualInfrastructure.FilteredAsAttribute("creationOptions")]

   public DiskCreationOptions CreationOptions {
     get{ return mCreationOptions;}
     set { this.mCreationOptions = value; }
   }
   /// <remarks>Temp Remarks</remarks>
   /// <value>Temp value remarks</value>
   /// <see cref="Sysimage.BlockCloningOptions"/>
   [VirtualInfrastructure.FilteredAsAttribute("setDDBGeometry")]

   public bool SetDDBGeometry {
     get{ return mSetDDBGeometry;}
     set { this.mSetDDBGeometry = value; }
   }
   /// <remarks>Temp Remarks</remarks>
   /// <value>Temp value remarks</value>
   /// <see cref="Sysimage.DiskSizes"/>
   [VirtualInfrastructure.FilteredAsAttribute("sourceDimensions")]
   [VirtualInfrastructure.OptionalAttribute]

   public DiskSizes SourceDimensions {
     get{ return mSourceDimensions;}
     set { this.mSourceDimensions = value; }
   }


  public static BlockCloningOptions NewInstance () {
    return (BlockCloningOptions)VirtualInfrastructure.DataObject.New(typeof(BlockCloningOptions));
  }
}

/// <remarks>Temp Remarks</remarks>

[System.Serializable]
public class BlockCloningOptionsArray : VirtualInfrastructure.ArrayObject {
  public BlockCloningOptionsArray() {}
  public BlockCloningOptionsArray(BlockCloningOptions[] c) : base(c) {}
  public BlockCloningOptionsArray(int capacity) : base(capacity) {}
  public static implicit operator BlockCloningOptionsArray(BlockCloningOptions[] rhs) { return new BlockCloningOptionsArray(rhs); }

  /// <remarks>Temp Remarks</remarks>
  public BlockCloningOptions this[int index]  {
     get { return (BlockCloningOptions)GetElement(index);}
  }
  /// <remarks>Temp Remarks</remarks>
  /// <param name="item">Temp item remarks</param>
  /// <see cref="BlockCloningOptionsArray"/>
	public new void Append(BlockCloningOptions item) { base.Append(item); }
  /// <remarks>Temp Remarks</remarks>
  /// <param name="index">Temp index remarks</param>
  /// <param name="val">Temp val remarks</param>
  /// <see cref="BlockCloningOptionsArray"/>
	public new void Insert(int index, BlockCloningOptions val) { base.Insert(index, val); }
  /// <remarks>Temp Remarks</remarks>
  /// <param name="item">Temp item remarks</param>
  /// <see cref="BlockCloningOptionsArray"/>
   public new void Remove(BlockCloningOptions item) { base.Remove(item); }
}
// ================== VolumeOrder ===================

/// <remarks>Temp Remarks</remarks>

[System.Serializable]


[VirtualInfrastructure.VmodlVersionAttribute("sysimage.version.version1")]
public class VolumeOrder : Vmomi.DynamicData {
   /// <summary>
   /// Optional IntArray that stays null until set; unset is distinct from an empty mapping.
   /// </summary>
   protected VirtualInfrastructure.IntArray mMapping;
   /// <remarks>Temp Remarks</remarks>
   /// <value>Temp value remarks</value>

   [VirtualInfrastructure.FilteredAsAttribute("mapping")]
   [VirtualInfrastructure.OptionalAttribute]
   public VirtualInfrastructure.IntArray Mapping {
     get{ return mMapping; }
     set { this.mMapping = value; }
   }


  /// <summary>
  /// Builds through DataObject.New; Mapping stays null until set.
  /// </summary>
  public static VolumeOrder NewInstance () {
    return (VolumeOrder)VirtualInfrastructure.DataObject.New(typeof(VolumeOrder));
  }
}

/// <remarks>Temp Remarks</remarks>

[System.Serializable]
public class VolumeOrderArray : VirtualInfrastructure.ArrayObject {
  /// <summary>
  /// Same wrapper pattern: the cast in the indexer fails for anything but VolumeOrder.
  /// </summary>
  public VolumeOrderArray() {}
  public VolumeOrderArray(VolumeOrder[] c) : base(c) {}
  public VolumeOrderArray(int capacity) : base(capacity) {}
  public static implicit operator VolumeOrderArray(VolumeOrder[] rhs) { return new VolumeOrderArray(rhs); }

  /// <remarks>Temp Remarks</remarks>
  public VolumeOrder this[int index]  {
     get { return (VolumeOrder)GetElement(index);}
  }
  /// <remarks>Temp Remarks</remarks>
  /// <param name="item">Temp item remarks</param>
  /// <see cref="VolumeOrderArray"/>
	public new void Append(VolumeOrder item) { base.Append(item); }
  /// <remarks>Temp Remarks</remarks>
  /// <param name="index">Temp index remarks</param>
  /// <param name="val">Temp val remarks</param>
  /// <see cref="VolumeOrderArray"/>
	public new void Insert(int index, VolumeOrder val) { base.Insert(index, val); }
  /// <remarks>Temp Remarks</remarks>
  /// <param name="item">Temp item remarks</param>
  /// <see cref="VolumeOrderArray"/>
   public new void Remove(VolumeOrder item) { base.Remove(item); }
}
} ///<<<namespace
