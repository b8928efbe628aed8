/*
 * Describes a partition by its number, first sector, length in sectors, a signed type id, and
 * empty, logical and active flags. It is a plain DynamicData record created through NewInstance.
 */
using System;
using VirtualInfrastructure;
namespace Sysimage {
   [Serializable]
   [VmodlVersionAttribute("sysimage.version.version1")]
   public class LegacyPartition : Vmomi.DynamicData {
      
      /// <summary>
      /// The numeric fields start at -1 before they are set, while the three flags start false.
      /// </summary>
      protected int mPartitionNumber = -1;
      protected int mFirstSector = -1;
      /// <summary>
      /// Both sector values are int, so starts or lengths above 2,147,483,647 sectors cannot be
      /// represented.
      /// </summary>
      protected int mLengthInSectors = -1;
      protected bool mEmpty;
      /// <summary>
      /// TypeId is an sbyte and holds only -128 to 127, so a byte value of 200 stored here reads
      /// back as -56.
      /// </summary>
      protected sbyte mTypeId = -1;
      protected bool mLogical;
      protected bool mActive;
      
      public static LegacyPartition NewInstance() {
         return (LegacyPartition)DataObject.New(typeof(LegacyPartition));
      }
      
      [FilteredAsAttribute("partitionNumber")]
      public int PartitionNumber {
         get { return mPartitionNumber; }
         set { mPartitionNumber = value; }
      }
      
      [FilteredAsAttribute("firstSector")]
      public int FirstSector {
         get { return mFirstSector; }
         set { mFirstSector = value; }
      }
      
      [FilteredAsAttribute("lengthInSectors")]
      public int LengthInSectors {
         get { return mLengthInSectors; }
         set { mLengthInSectors = value; }
      }
      
      [FilteredAsAttribute("empty")]
      public bool Empty {
         get { return mEmpty; }
         set { mEmpty = value; }
      }
      
      [FilteredAsAttribute("typeId")]
      public sbyte TypeId {
         get { return mTypeId; }
         set { mTypeId = value; }
      }
      
      [FilteredAsAttribute("logical")]
      public bool Logical {
         get { return mLogical; }
         set { mLogical = value; }
      }
      
      [FilteredAsAttribute("active")]
      public bool Active {
         get { return mActive; }
         set { mActive = value; }
      }
   }
}
