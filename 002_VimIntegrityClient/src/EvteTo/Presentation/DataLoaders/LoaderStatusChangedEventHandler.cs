namespace EvteTo.Presentation.DataLoaders
{
   /// <summary>
   /// Handler of ILoader.LoaderStatusChanged.
   /// </summary>
   public delegate void LoaderStatusChangedEventHandler(ILoader sender, LoaderStatusChangedEventArgs e);
}
