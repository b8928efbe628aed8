#region imports

using EvteTo.Presentation.GridViewEx.Data;
using VimIntegrityClient.Common.Utils;
#endregion

namespace VimIntegrityClient.Baseline.AttachBaseline
{
   /// <summary>
   /// A grid row for one baseline. The node text is the name, and Type holds its content type.
   /// </summary>
   public class AttachBaselinePO: BindingTreeListNode
   {
      private readonly string mType;
      public string Type
      {
         get { return mType; }
      }

      /// <summary>
      ///   In this sense POs are used to bind to the GridView. 
      ///   At this point we need an image and need to set the parent node
      /// </summary>
      public AttachBaselinePO(string name): base(name, null)
      {
         // A name-only row has no content type, so Type is empty rather than null.
         mType = string.Empty;
      }

      public AttachBaselinePO(string name, string type): base(name, null)
      {
         mType = type;
      }

      public AttachBaselinePO(Integrity.BaselineInfo info)
         : base(info.Spec.Name, ImageUtils.GetBaselineImage(info))
      {
         // The target and baseline types arrive as strings on the spec. They are turned into enums
         // because the content-type lookup takes enum values.
         var targetType = EnumUtils.ConvertStringToEnum<Integrity.SoftwareUpdateInfo.TargetType>(info.Spec.Attribute.TargetType);
         var baselineType = EnumUtils.ConvertStringToEnum<Integrity.BaselineAttribute.BaselineType>(info.Spec.Attribute.Type);

         mType = VUMUtils.GetBaselineContentType(targetType, baselineType);
      }
   }
}
