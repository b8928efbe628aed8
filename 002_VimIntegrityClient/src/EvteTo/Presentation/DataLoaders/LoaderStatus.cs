namespace EvteTo.Presentation.DataLoaders
{
   /// <summary>
   /// State of a data loader. Initial is the zero value: a new loader has not been asked for data.
   /// </summary>
   public enum LoaderStatus
   {
      Initial,
      Loading,
      UpToDate,
      Failed
   }
}
