/*
 * Unit tests for the presentation library's grid data layer, run on small in-memory lists rather
 * than a server. MakeRows builds four rows whose names differ in case and whose sizes tie at 2, so
 * the same data exercises case-insensitive matching, stable sorting and ordinal comparers. Filters
 * are combined and wrapped by FilterableBindingList over a SortableBindingList source, and the
 * tests read the filtered view back through Names. TestLoader and StringsRetriever expose
 * protected entry points so loader status changes and property changes can be fed in directly. The
 * remaining tests cover the tree list, the filter controller and an exception message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvteTo.Presentation.DataLoaders;
using EvteTo.Presentation.GridViewEx.Controls;
using EvteTo.Presentation.GridViewEx.Data;
using EvteTo.Presentation.GridViewEx.Exceptions;
using Xunit;

namespace Tests
{
   /// <summary>
   /// The rules the client's grids rest on: filtering and sorting of bound lists and the status of
   /// data loaders, through the presentation library's own classes.
   /// </summary>
   public class PresentationTests
   {
      /// <summary>
      /// Plain row whose Name, Kind and Size properties are what the filters and sorts look up by
      /// name through TypeDescriptor.
      /// </summary>
      public class Row
      {
         public Row(string name, string kind, int size)
         {
            Name = name;
            Kind = kind;
            Size = size;
         }

         public string Name { get; set; }
         public string Kind { get; set; }
         public int Size { get; set; }
      }

      /// <summary>
      /// Passes the rows of one kind; inactive while no kind is set.
      /// </summary>
      private class KindFilter : IFilter
      {
         /// <summary>
         /// A null kind makes the filter inactive, so the list shows every row.
         /// </summary>
         private string mKind;

         public event EventHandler Changed;

         public string Kind
         {
            set
            {
               // Changed is raised on every set, even with the same value, and that is what makes
               // a list built on this filter refilter.
               mKind = value;
               if (Changed != null)
               {
                  Changed(this, EventArgs.Empty);
               }
            }
         }

         public bool IsActive
         {
            get { return mKind != null; }
         }

         public bool PassFilter(object obj)
         {
            // The cast throws for anything that is not a Row.
            return ((Row)obj).Kind == mKind;
         }

         public void Dispose()
         {
         }
      }

      private class TestLoader : BaseLoader
      {
         /// <summary>
         /// Passes the status straight to the protected base method, including null, so tests can
         /// drive the loader's status and data events.
         /// </summary>
         public void Report(LoaderStatus? status)
         {
            OnStatusChangedOrDataUpdated(status);
         }
      }

      /// <summary>
      /// Source order is alpha, Beta, gamma, ALPHABET with sizes 3, 1, 2, 2; gamma and ALPHABET tie
      /// on size, and ALPHABET contains "alpha" in another case.
      /// </summary>
      private static SortableBindingList<Row> MakeRows()
      {
         SortableBindingList<Row> rows = new SortableBindingList<Row>();
         rows.Add(new Row("alpha", "host", 3));
         rows.Add(new Row("Beta", "vm", 1));
         rows.Add(new Row("gamma", "host", 2));
         rows.Add(new Row("ALPHABET", "vm", 2));
         return rows;
      }

      private static PropertyDescriptor Property(string name)
      {
         // Returns null for a name Row does not have.
         return TypeDescriptor.GetProperties(typeof(Row))[name];
      }

      private static List<string> Names(IEnumerable list)
      {
         List<string> names = new List<string>();
         // Every item is cast to Row, so lists of other types throw here.
         foreach (Row row in list)
         {
            names.Add(row.Name);
         }
         return names;
      }

      [Fact]
      public void StringFilterShowsRowsWhosePropertiesContainTheTextIgnoringCase()
      {
         SortableBindingList<Row> rows = MakeRows();
         StringPropertyFilter filter = new StringPropertyFilter();
         FilterableBindingList list = new FilterableBindingList(rows, filter);

         filter.SetFilter(new[] { "Name" }, "alpha");

         // "alpha" matches alpha and ALPHABET regardless of case; Beta and gamma are dropped.
         Assert.Equal(new[] { "alpha", "ALPHABET" }, Names(list));
         // Indexes are positions in the filtered view: ALPHABET is fourth in the source but second
         // shown, and the filtered-out Beta gives -1.
         Assert.Equal(1, list.IndexOf(rows[3]));
         Assert.Equal(-1, list.IndexOf(rows[1]));
      }

      [Fact]
      public void StringFilterWithoutTextOrPropertiesShowsEveryRow()
      {
         StringPropertyFilter filter = new StringPropertyFilter();
         FilterableBindingList list = new FilterableBindingList(MakeRows(), filter);

         // With no properties to search the filter is inactive, so even a non-empty text hides
         // nothing.
         filter.SetFilter(new string[0], "alpha");
         Assert.False(filter.IsActive);
         Assert.Equal(4, list.Count);

         // An empty text with properties set also leaves all four rows.
         filter.SetFilter(new[] { "Name", "Kind" }, "");
         Assert.Equal(4, list.Count);
      }

      [Fact]
      public void StringFilterSkipsPropertiesTheRowDoesNotHave()
      {
         StringPropertyFilter filter = new StringPropertyFilter();
         // "Missing" is not a Row property and is skipped, so the match comes from Kind alone;
         // "VM" matches "vm" because case is ignored.
         filter.SetFilter(new[] { "Missing", "Kind" }, "VM");

         Assert.True(filter.PassFilter(new Row("x", "vm", 0)));
         Assert.False(filter.PassFilter(new Row("x", "host", 0)));
      }

      [Fact]
      public void AndFilterNeedsEveryActiveSubfilterAndFollowsTheirChanges()
      {
         StringPropertyFilter text = new StringPropertyFilter();
         KindFilter kind = new KindFilter();
         FilterableBindingList list = new FilterableBindingList(MakeRows(), new AndFilter(text, kind));

         text.SetFilter(new[] { "Name" }, "a");
         // Every name contains "a" in some case, and the kind filter is inactive while its kind is
         // null, so all four rows remain.
         Assert.Equal(new[] { "alpha", "Beta", "gamma", "ALPHABET" }, Names(list));

         // Setting the kind raises Changed, and the list refilters without further calls, keeping
         // only the vm rows that also pass the text filter.
         kind.Kind = "vm";
         Assert.Equal(new[] { "Beta", "ALPHABET" }, Names(list));
      }

      [Fact]
      public void OrAndNotFiltersCombineTheirSubfilters()
      {
         StringPropertyFilter text = new StringPropertyFilter();
         text.SetFilter(new[] { "Name" }, "gamma");
         KindFilter kind = new KindFilter();
         kind.Kind = "vm";

         FilterableBindingList either = new FilterableBindingList(MakeRows(), new OrFilter(new IFilter[] { text, kind }));
         FilterableBindingList notVm = new FilterableBindingList(MakeRows(), new NotFilter(kind));

         // Or keeps rows passing either filter: gamma by name, Beta and ALPHABET by kind, in
         // source order.
         Assert.Equal(new[] { "Beta", "gamma", "ALPHABET" }, Names(either));
         // Not inverts the kind filter, so only the host rows alpha and gamma remain.
         Assert.Equal(new[] { "alpha", "gamma" }, Names(notVm));
      }

      [Fact]
      public void FilteredListReportsAddedRowsOnlyWhenTheyPass()
      {
         SortableBindingList<Row> rows = MakeRows();
         KindFilter kind = new KindFilter();
         kind.Kind = "host";
         FilterableBindingList list = new FilterableBindingList(rows, kind);
         List<ListChangedEventArgs> events = new List<ListChangedEventArgs>();
         list.ListChanged += (sender, e) => events.Add(e);

         // delta is a vm and fails the host filter, so the filtered list raises no event for it.
         rows.Add(new Row("delta", "vm", 0));
         rows.Insert(0, new Row("epsilon", "host", 0));

         ListChangedEventArgs added = Assert.Single(events);
         Assert.Equal(ListChangedType.ItemAdded, added.ListChangedType);
         // epsilon is inserted at source index 0 and passes, so it is reported at index 0 of the
         // filtered view; the single event confirms delta was not reported.
         Assert.Equal(0, added.NewIndex);
         Assert.Equal(new[] { "epsilon", "alpha", "gamma" }, Names(list));
      }

      [Fact]
      public void SortableListSortsByAPropertyInBothDirectionsKeepingTiesInOrder()
      {
         SortableBindingList<Row> rows = MakeRows();
         IBindingList bindingList = rows;
         PropertyDescriptor size = Property("Size");

         bindingList.ApplySort(size, ListSortDirection.Ascending);
         // Ascending by size gives Beta 1, then gamma and ALPHABET at 2 in their source order,
         // then alpha 3.
         Assert.Equal(new[] { "Beta", "gamma", "ALPHABET", "alpha" }, Names(rows));
         Assert.True(bindingList.IsSorted);

         bindingList.ApplySort(size, ListSortDirection.Descending);
         // Descending keeps tied rows in source order rather than reversing them: gamma still
         // precedes ALPHABET.
         Assert.Equal(new[] { "alpha", "gamma", "ALPHABET", "Beta" }, Names(rows));
      }

      [Fact]
      public void SortingTheFilteredListSortsTheRowsItShows()
      {
         KindFilter kind = new KindFilter();
         kind.Kind = "host";
         FilterableBindingList list = new FilterableBindingList(MakeRows(), kind);

         // The descriptor comes from the filtered list itself, so the sort is applied through the
         // view rather than the source.
         PropertyDescriptor size = list.GetItemProperties(null)["Size"];
         list.ApplySort(size, ListSortDirection.Ascending);

         // Only the host rows are sorted: gamma 2 then alpha 3.
         Assert.Equal(new[] { "gamma", "alpha" }, Names(list));
      }

      private class ReverseStringComparer : IComparer
      {
         public int Compare(object x, object y)
         {
            // Arguments are swapped to reverse the ordinal order, in which uppercase letters come
            // before lowercase.
            return string.CompareOrdinal((string)y, (string)x);
         }
      }

      [Fact]
      public void SortableListUsesTheComparerSetForTheProperty()
      {
         SortableBindingList<Row> rows = MakeRows();
         rows.SetPropertyComparer("Name", new ReverseStringComparer());
         ((IBindingList)rows).ApplySort(Property("Name"), ListSortDirection.Ascending);

         // Ordinal ascending would be ALPHABET, Beta, alpha, gamma ('A' and 'B' sort before 'a'
         // and 'g'); the reversing comparer yields the opposite order.
         Assert.Equal(new[] { "gamma", "alpha", "Beta", "ALPHABET" }, Names(rows));
      }

      private class KindFirstComparer : IPropertySortComparer<Row>
      {
         public PropertyDescriptor SortPropertyCore { get; set; }
         public ListSortDirection SortDirectionCore { get; set; }

         /// <summary>
         /// The list may use this comparer only for Size; other properties fall back to the list's
         /// own comparison.
         /// </summary>
         public bool CanCompare(PropertyDescriptor propDescriptor)
         {
            return propDescriptor.Name == "Size";
         }

         public int Compare(Row x, Row y)
         {
            int result = string.CompareOrdinal(x.Kind, y.Kind);
            if (result == 0)
            {
               result = x.Size.CompareTo(y.Size);
            }
            // SortDirectionCore defaults to Ascending, the enum's zero value, so an unset
            // direction sorts ascending.
            return SortDirectionCore == ListSortDirection.Ascending ? result : -result;
         }
      }

      [Fact]
      public void SortableListUsesTheListComparerOnlyForPropertiesItCanCompare()
      {
         SortableBindingList<Row> rows = MakeRows();
         rows.Comparer = new KindFirstComparer();

         ((IBindingList)rows).ApplySort(Property("Size"), ListSortDirection.Ascending);
         // Kind first puts host before vm, then size within each kind: gamma 2, alpha 3, Beta 1,
         // ALPHABET 2.
         Assert.Equal(new[] { "gamma", "alpha", "Beta", "ALPHABET" }, Names(rows));

         ((IBindingList)rows).ApplySort(Property("Name"), ListSortDirection.Ascending);
         // For Name the kind-first comparer is not used; alpha first also rules out an ordinal
         // order, which would put ALPHABET first.
         Assert.Equal("alpha", rows[0].Name);
      }

      [Fact]
      public void PausedListRaisesOneResetWhenEventsComeBack()
      {
         SortableBindingList<Row> rows = MakeRows();
         List<ListChangedType> events = new List<ListChangedType>();
         rows.ListChanged += (sender, e) => events.Add(e.ListChangedType);

         // While paused, neither the add nor the remove raises ListChanged.
         rows.RaiseListChangedEventsEx = false;
         rows.Add(new Row("delta", "vm", 5));
         rows.RemoveAt(0);
         Assert.Empty(events);

         rows.RaiseListChangedEventsEx = true;
         // Resuming raises exactly one Reset instead of replaying the two changes.
         Assert.Equal(new[] { ListChangedType.Reset }, events.ToArray());
      }

      [Fact]
      public void ExpandingANodeUnderACollapsedParentAddsNoRows()
      {
         BindingTreeList tree = new BindingTreeList();
         BindingTreeListNode group = new BindingTreeListNode("group");
         BindingTreeListNode baseline = new BindingTreeListNode("baseline");
         tree.Add(group);
         tree.Add(new BindingTreeListNode("other"));
         group.Children.Add(baseline);
         baseline.Children.Add(new BindingTreeListNode("patch"));

         // baseline sits under the collapsed group, so expanding it must not add its patch row to
         // the visible list.
         tree.ExpandNode(baseline, false);

         // The tree read as a list holds only the visible rows: the two top-level nodes.
         Assert.Equal(new[] { "group", "other" }, ((IList)tree).Cast<BindingTreeListNode>().Select(node => node.TextImage.Text).ToArray());
      }

      [Fact]
      public void CheckingEveryVisibleChildChecksTheParent()
      {
         BindingTreeList tree = new BindingTreeList();
         // Parents update their check state from their children only with this flag on.
         tree.AutoUpdateNodesCheckState = true;
         BindingTreeListNode group = new BindingTreeListNode("group");
         group.CheckStyle = CheckStyle.CheckBox;
         tree.Add(group);
         BindingTreeListNode shown = new BindingTreeListNode("shown");
         BindingTreeListNode hidden = new BindingTreeListNode("hidden");
         group.Children.Add(shown);
         group.Children.Add(hidden);
         // The hidden child stays unchecked, yet it must not keep the parent from becoming
         // checked.
         hidden.Visible = false;

         shown.CheckState = CheckState.Checked;

         Assert.Equal(CheckState.Checked, group.CheckState);
      }

      private class StringsRetriever : SinglePropertyRetriever<string>
      {
         /// <summary>
         /// No server object is passed; the owner and path below are null too, so the retriever is
         /// fed only through Assign.
         /// </summary>
         public StringsRetriever() : base(null)
         {
         }

         protected override VirtualInfrastructure.ManagedObject PropertyOwner
         {
            get { return null; }
         }

         protected override VirtualInfrastructure.PropertyPath PropertyPath
         {
            get { return null; }
         }

         public void Assign(object value)
         {
            Vmomi.Core.PropertyCollector.Change change = new Vmomi.Core.PropertyCollector.Change();
            // Builds an Assign change on an "items" path and hands it to the base class's change
            // handling, as a property collector update would arrive.
            change.Name = new VirtualInfrastructure.PropertyPath(typeof(object), "items");
            change.Op_ = Vmomi.Core.PropertyCollector.Change.Op.Assign;
            change.Val = value;
            ProcessChange(change);
         }
      }

      [Fact]
      public void RetrieverEmptiesItsListWhenThePropertyIsAssignedNoValue()
      {
         StringsRetriever retriever = new StringsRetriever();
         retriever.Assign(new VirtualInfrastructure.StringArray(new[] { "a", "b" }));
         Assert.Equal(2, retriever.GetList().Count);

         // Assigning null must clear the two earlier items rather than leave them in place.
         retriever.Assign(null);

         Assert.Empty(retriever.GetList());
      }

      [Fact]
      public void LoaderRaisesStatusChangedOncePerChange()
      {
         TestLoader loader = new TestLoader();
         List<LoaderStatus> changes = new List<LoaderStatus>();
         int dataUpdates = 0;
         loader.LoaderStatusChanged += (sender, e) => changes.Add(e.NewStatus);
         loader.DataUpdated += (sender, e) => dataUpdates++;

         Assert.Equal(LoaderStatus.Initial, loader.LoaderStatus);
         // Reporting the starting status Initial raises no status change, nor do the repeated
         // Loading and UpToDate reports or the null.
         loader.Report(LoaderStatus.Initial);
         loader.Report(LoaderStatus.Loading);
         loader.Report(LoaderStatus.Loading);
         loader.Report(LoaderStatus.UpToDate);
         loader.Report(LoaderStatus.UpToDate);
         loader.Report(null);
         loader.Report(LoaderStatus.Failed);

         // Of the seven reports, three changed the status, and each raised the event once with its
         // new value.
         Assert.Equal(new[] { LoaderStatus.Loading, LoaderStatus.UpToDate, LoaderStatus.Failed }, changes.ToArray());
         // DataUpdated is counted separately from status changes; the seven reports are expected
         // to raise it three times.
         Assert.Equal(3, dataUpdates);
         Assert.Equal(LoaderStatus.Failed, loader.LoaderStatus);
      }

      [Fact]
      public void CompositeLoaderReportsTheWorstStatusOfItsLoaders()
      {
         TestLoader first = new TestLoader();
         TestLoader second = new TestLoader();
         CompositeLoader composite = new CompositeLoader(new ILoader[] { first, second });
         List<LoaderStatus> changes = new List<LoaderStatus>();
         composite.LoaderStatusChanged += (sender, e) => changes.Add(e.NewStatus);

         first.Report(LoaderStatus.Loading);
         first.Report(LoaderStatus.UpToDate);
         second.Report(LoaderStatus.UpToDate);
         second.Report(LoaderStatus.Failed);

         // The composite reports the worst of its loaders: Loading first; then Initial while
         // second has not loaded; UpToDate once both are; Failed when second fails.
         Assert.Equal(new[] { LoaderStatus.Loading, LoaderStatus.Initial, LoaderStatus.UpToDate, LoaderStatus.Failed },
                      changes.ToArray());
      }

      [Fact]
      public void FilterControllerAdoptsAGridPutIntoItsParentLater()
      {
         using (Form form = new Form())
         {
            EvteTo.Presentation.GridViewEx.GridViewEx grid = new EvteTo.Presentation.GridViewEx.GridViewEx();
            // The controller is created before the grid has a parent, so it must act when the grid
            // is added later.
            FilterController controller = new FilterController(grid, new StringPropertyFilter());
            form.Controls.Add(grid);
            // The back color is set after the add, so the panel must follow the form's color as it
            // changes.
            form.BackColor = Color.Olive;

            // Adding the grid puts it inside a panel, which takes the grid's place in the form.
            Panel panel = Assert.IsType<Panel>(grid.Parent);
            Assert.Same(form, panel.Parent);
            Assert.Equal(Color.Olive, panel.BackColor);
         }
      }

      [Fact]
      public void InvalidDataTypeMessageNamesTheElementAndTheTypes()
      {
         // Built with the element name, the wrong type and the list of accepted types.
         InvalidDataTypeException e = new InvalidDataTypeException("DateCell", typeof(int), new[] { typeof(DateTime) });

         Assert.Contains("DateCell", e.Message);
         // Types appear by full name, such as System.Int32, not the C# alias.
         Assert.Contains("System.Int32", e.Message);
         Assert.Contains("System.DateTime", e.Message);
      }
   }
}
