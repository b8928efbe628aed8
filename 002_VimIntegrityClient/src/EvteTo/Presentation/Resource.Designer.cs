using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace EvteTo.Presentation
{
   [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
   [DebuggerNonUserCode]
   internal class Resource
   {
      private static ResourceManager resourceMan;
      private static CultureInfo resourceCulture;

      internal Resource()
      {
      }

      [EditorBrowsable(EditorBrowsableState.Advanced)]
      internal static ResourceManager ResourceManager
      {
         get
         {
            if (object.ReferenceEquals(resourceMan, null))
            {
               ResourceManager temp = new ResourceManager("VimIntegrityClient.GridViewEx.Resource", typeof(Resource).Assembly);
               resourceMan = temp;
            }
            return resourceMan;
         }
      }

      [EditorBrowsable(EditorBrowsableState.Advanced)]
      internal static CultureInfo Culture
      {
         get { return resourceCulture; }
         set { resourceCulture = value; }
      }

      internal static string BindingTreeListNodeCollectionBase_HasParentException
      {
         get { return ResourceManager.GetString("BindingTreeListNodeCollectionBase_HasParentException", resourceCulture); }
      }

      internal static string BindingTreeListNodeCollectionBase_ItemAddedException
      {
         get { return ResourceManager.GetString("BindingTreeListNodeCollectionBase_ItemAddedException", resourceCulture); }
      }

      internal static string BindingTreeListNodeCollectionBase_ModifyReadonlyException
      {
         get { return ResourceManager.GetString("BindingTreeListNodeCollectionBase_ModifyReadonlyException", resourceCulture); }
      }

      internal static Bitmap DropDownDisabled
      {
         get { return (Bitmap)ResourceManager.GetObject("DropDownDisabled", resourceCulture); }
      }

      internal static Bitmap DropDownDown
      {
         get { return (Bitmap)ResourceManager.GetObject("DropDownDown", resourceCulture); }
      }

      internal static Bitmap DropDownMouseOver
      {
         get { return (Bitmap)ResourceManager.GetObject("DropDownMouseOver", resourceCulture); }
      }

      internal static Bitmap DropDownNormal
      {
         get { return (Bitmap)ResourceManager.GetObject("DropDownNormal", resourceCulture); }
      }

      internal static string ExceptionBindingGroupHasOnlyOneItemWhenCollapsed
      {
         get { return ResourceManager.GetString("ExceptionBindingGroupHasOnlyOneItemWhenCollapsed", resourceCulture); }
      }

      internal static string ExceptionBindingListDoesNotSupportListChangedEventsPause
      {
         get { return ResourceManager.GetString("ExceptionBindingListDoesNotSupportListChangedEventsPause", resourceCulture); }
      }

      internal static string ExceptionCollectionModifiedAfterEnumeratorIsCreated
      {
         get { return ResourceManager.GetString("ExceptionCollectionModifiedAfterEnumeratorIsCreated", resourceCulture); }
      }

      internal static string ExceptionEnumeratorCurrentInvalidPosition
      {
         get { return ResourceManager.GetString("ExceptionEnumeratorCurrentInvalidPosition", resourceCulture); }
      }

      internal static string ExceptionRangePropertyFilterUnableToCompare
      {
         get { return ResourceManager.GetString("ExceptionRangePropertyFilterUnableToCompare", resourceCulture); }
      }

      internal static string FilterControl_Filter_Is_Applied
      {
         get { return ResourceManager.GetString("FilterControl_Filter_Is_Applied", resourceCulture); }
      }

      internal static string FilterControl_Format_Multiple
      {
         get { return ResourceManager.GetString("FilterControl_Format_Multiple", resourceCulture); }
      }

      internal static string FilterControl_Format_Simple
      {
         get { return ResourceManager.GetString("FilterControl_Format_Simple", resourceCulture); }
      }

      internal static string GridViewExCheckBoxColumnHeaderCheckBoxBehavourDescr
      {
         get { return ResourceManager.GetString("GridViewExCheckBoxColumnHeaderCheckBoxBehavourDescr", resourceCulture); }
      }

      internal static string GridViewExCheckBoxColumnShowHeaderCheckBoxDescr
      {
         get { return ResourceManager.GetString("GridViewExCheckBoxColumnShowHeaderCheckBoxDescr", resourceCulture); }
      }

      internal static string GridViewExCheckBoxColumnThreeStateDescr
      {
         get { return ResourceManager.GetString("GridViewExCheckBoxColumnThreeStateDescr", resourceCulture); }
      }

      internal static string GridViewExColumnBaseContextMenuTextDescr
      {
         get { return ResourceManager.GetString("GridViewExColumnBaseContextMenuTextDescr", resourceCulture); }
      }

      internal static string GridViewExColumnBaseHeaderImageDescr
      {
         get { return ResourceManager.GetString("GridViewExColumnBaseHeaderImageDescr", resourceCulture); }
      }

      internal static string GridViewExColumnBaseHeaderImagePositionDescr
      {
         get { return ResourceManager.GetString("GridViewExColumnBaseHeaderImagePositionDescr", resourceCulture); }
      }

      internal static string GridViewExColumnBaseHeaderTextPositionDescr
      {
         get { return ResourceManager.GetString("GridViewExColumnBaseHeaderTextPositionDescr", resourceCulture); }
      }

      internal static string GridViewExColumnBaseMaxWidthDescr
      {
         get { return ResourceManager.GetString("GridViewExColumnBaseMaxWidthDescr", resourceCulture); }
      }

      internal static string GridViewExColumnBaseResizableExDescr
      {
         get { return ResourceManager.GetString("GridViewExColumnBaseResizableExDescr", resourceCulture); }
      }

      internal static string GridViewExProgressColumnInProgressLabel
      {
         get { return ResourceManager.GetString("GridViewExProgressColumnInProgressLabel", resourceCulture); }
      }

      internal static string GridViewExProgressColumnSucceedLabel
      {
         get { return ResourceManager.GetString("GridViewExProgressColumnSucceedLabel", resourceCulture); }
      }

      internal static Bitmap Group_Collapsed
      {
         get { return (Bitmap)ResourceManager.GetObject("Group_Collapsed", resourceCulture); }
      }

      internal static Bitmap Group_Expanded
      {
         get { return (Bitmap)ResourceManager.GetObject("Group_Expanded", resourceCulture); }
      }

      internal static Bitmap healthGreen
      {
         get { return (Bitmap)ResourceManager.GetObject("healthGreen", resourceCulture); }
      }

      internal static Bitmap healthRed
      {
         get { return (Bitmap)ResourceManager.GetObject("healthRed", resourceCulture); }
      }

      internal static Bitmap healthUnknown
      {
         get { return (Bitmap)ResourceManager.GetObject("healthUnknown", resourceCulture); }
      }

      internal static Bitmap healthYellow
      {
         get { return (Bitmap)ResourceManager.GetObject("healthYellow", resourceCulture); }
      }

      internal static string ImageEditorFailedToLoadFileMessage
      {
         get { return ResourceManager.GetString("ImageEditorFailedToLoadFileMessage", resourceCulture); }
      }

      internal static string ImageEditorFailedToLoadFileTitle
      {
         get { return ResourceManager.GetString("ImageEditorFailedToLoadFileTitle", resourceCulture); }
      }

      internal static string InvalidDataTypeException_DefaultBoundObjectName
      {
         get { return ResourceManager.GetString("InvalidDataTypeException_DefaultBoundObjectName", resourceCulture); }
      }

      internal static string InvalidDataTypeException_MessageFormat
      {
         get { return ResourceManager.GetString("InvalidDataTypeException_MessageFormat", resourceCulture); }
      }

      internal static string InvalidDataTypeException_TypesSeparator
      {
         get { return ResourceManager.GetString("InvalidDataTypeException_TypesSeparator", resourceCulture); }
      }

      internal static Bitmap item_checked
      {
         get { return (Bitmap)ResourceManager.GetObject("item_checked", resourceCulture); }
      }

      internal static Bitmap item_not_checked
      {
         get { return (Bitmap)ResourceManager.GetObject("item_not_checked", resourceCulture); }
      }

      internal static Bitmap LoadMeterEmpty
      {
         get { return (Bitmap)ResourceManager.GetObject("LoadMeterEmpty", resourceCulture); }
      }

      internal static Bitmap LoadMeterFull
      {
         get { return (Bitmap)ResourceManager.GetObject("LoadMeterFull", resourceCulture); }
      }

      internal static string MenuItem_ColumnVisibility
      {
         get { return ResourceManager.GetString("MenuItem_ColumnVisibility", resourceCulture); }
      }

      internal static string OnTopStatusControl_FailedMessage
      {
         get { return ResourceManager.GetString("OnTopStatusControl_FailedMessage", resourceCulture); }
      }

      internal static string OnTopStatusControl_LoadingMessage
      {
         get { return ResourceManager.GetString("OnTopStatusControl_LoadingMessage", resourceCulture); }
      }

      internal static string OnTopStatusControl_NoDataMessage
      {
         get { return ResourceManager.GetString("OnTopStatusControl_NoDataMessage", resourceCulture); }
      }

      internal static string OnTopStatusControl_NoPermissionsMessage
      {
         get { return ResourceManager.GetString("OnTopStatusControl_NoPermissionsMessage", resourceCulture); }
      }

      internal static Bitmap ProgressFailed
      {
         get { return (Bitmap)ResourceManager.GetObject("ProgressFailed", resourceCulture); }
      }

      internal static Bitmap ProgressInProgressUnknownPercentage
      {
         get { return (Bitmap)ResourceManager.GetObject("ProgressInProgressUnknownPercentage", resourceCulture); }
      }

      internal static Bitmap ProgressMetterEmpty
      {
         get { return (Bitmap)ResourceManager.GetObject("ProgressMetterEmpty", resourceCulture); }
      }

      internal static Bitmap ProgressMetterFull
      {
         get { return (Bitmap)ResourceManager.GetObject("ProgressMetterFull", resourceCulture); }
      }

      internal static Bitmap ProgressSucceed
      {
         get { return (Bitmap)ResourceManager.GetObject("ProgressSucceed", resourceCulture); }
      }

      internal static string PropertyFilterControl_FilterableColumnsSeparator
      {
         get { return ResourceManager.GetString("PropertyFilterControl_FilterableColumnsSeparator", resourceCulture); }
      }

      internal static string SelectImageDialogImageFiles
      {
         get { return ResourceManager.GetString("SelectImageDialogImageFiles", resourceCulture); }
      }

      internal static string SelectImageDialogTitle
      {
         get { return ResourceManager.GetString("SelectImageDialogTitle", resourceCulture); }
      }
   }
}
