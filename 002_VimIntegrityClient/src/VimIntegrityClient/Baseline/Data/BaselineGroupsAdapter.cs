namespace VimIntegrityClient.Baseline.Data
{
	#region Using directives.

	using System;
	using System.ComponentModel;
	using VimIntegrityClient.Common;
	using Integrity;
	using EvteTo.Presentation.GridViewEx.Data;
    using EvteTo.Presentation.DataLoaders;
    using static Integrity.BaselineGroupManager;
    using VirtualInfrastructure;
	using VimIntegrityClient.Common.Utils;
	using VimIntegrityClient.Resources;

	#endregion

	/// <summary>
	/// This class builds the tree of baseline groups and their baselines.
	/// </summary>
	public class BaselineGroupsAdapter : IIntegrityServerDependent
	{
		#region Constructor and destructors.

		/// <summary>
		/// Initializes a new instance of the BaselineGroupsAdapter class.
		/// </summary>	   
		public BaselineGroupsAdapter(SoftwareUpdateInfo.TargetType targetType)
		{
			mTargetType
				= targetType;

			this.mBindingList = new BindingTreeList(typeof(BaselineOrGroupNode));
		}
		#endregion Constructor and destructors.

		#region Properties.
        /// <summary>
        /// Sets the target type of the groups shown.
        /// </summary>	 
        public SoftwareUpdateInfo.TargetType TargetType
        {
            set
            {
                // Host upgrade and host patch groups share the one HOST target type.
                
                if (value == SoftwareUpdateInfo.TargetType.HOST)
			    {
				    // Every assignment rebuilds the tree through Reset.
				    value = SoftwareUpdateInfo.TargetType.HOST;
			    }
            
                this.mTargetType = value;
                // Reset reads mServerContext, so this setter must not be used before
                // SetIntegrityServer has been called.
                this.Reset();
            }
        }

		/// <summary>
        /// The tree of group and baseline nodes.
		/// </summary>	 
		public BindingTreeList BindingList
		{
			get { return mBindingList; }
		}
        #endregion Properties.

		#region Implements IIntegrityServerDependent.

		public void SetIntegrityServer(IntegrityServerContext context)
		{
			// This event handler may not exist (no harm if unsubscribe fails), so no checks needed.
			if (this.mServerContext != null)
			{ 
				// The handler is unsubscribed from the previous context first, so baseline changes
				// from an old server no longer update this tree.
				this.mServerContext.BaselineLoader.RawBaselineLoader.ItemChanged -= new PropertyRetrieverBase<BaselineInfo>.ItemChangingEventHandler(OnBaselineChanged);
			}
			
			mServerContext = context;
			// Reset builds the adapter from mServerContext.GroupsLoader, so the new context has to
			// be stored before it runs.
			Reset();	// It's important to call this after setting IntegrityServer.


			this.mServerContext.BaselineLoader.RawBaselineLoader.ItemChanged += new PropertyRetrieverBase<BaselineInfo>.ItemChangingEventHandler(OnBaselineChanged);
		}
		#endregion Implements IIntegrityServerDependent.

		#region Private & protected

		/// <summary>
		/// Called to initialize and populate the lists.
		/// </summary>	 
		private void Reset()
		{
			mBindingList.Clear();

			// Release any existing records.
			if (mPoAdapter != null)
			{
				// The handler is detached from the old adapter's list so that the discarded
				// adapter stops driving this tree.
				mPoAdapter.BindingList.ListChanged -= new ListChangedEventHandler(OnGroupsBindingListChanged);
			}

			// Every rebuild creates a new adapter, and ConvertToGroupPO filters the groups by the
			// current target type.
			mPoAdapter = new SortableBindingListAdapter<BaselineGroupInfo, BaselineGroupPO>(mServerContext.GroupsLoader,
				ConvertToGroupPO);
			mGroupsList = mPoAdapter.BindingList;
			PopulateGroupsList();

			// The handler is attached only after the initial population, so those first items are
			// not added twice.
			mPoAdapter.BindingList.ListChanged += new ListChangedEventHandler(OnGroupsBindingListChanged);
		}

        /// <summary>
        /// This method converts the BaselineGroupInfo to GroupPO Object.
        /// </summary>
        /// <param name="bg">object to be converted</param>
        /// <returns>converted object</returns>
		private BaselineGroupPO ConvertToGroupPO(BaselineGroupInfo bg)
		{
            BaselineGroupPO newObject = null;
            BaselineGroupSpec spec = bg;
            // A group whose target type does not match yields null, which leaves the adapter to
            // decide how that group is handled.
            if (this.mTargetType == EnumUtils.ConvertStringToEnum<SoftwareUpdateInfo.TargetType>(spec.TargetType))
            {
                newObject = new BaselineGroupPO(bg);
            }

			return newObject;
		}

		private void PopulateGroupsList()
		{
			foreach (BaselineGroupPO baselineGroupPO in mGroupsList)
			{
				AddGroupNode(baselineGroupPO);
			}
		}

		/// <summary>
		/// Creates and returns a new BindingRetrieverNode for a group, complete with child nodes for its baselines.
		/// </summary>
        /// <param name="po">The BaselineGroups PO object for which the new tree node is needed.</param>		
		private BaselineOrGroupNode CreateGroupBindingNode(BaselineGroupPO po)
		{
			BaselineOrGroupNode retval = new BaselineOrGroupNode(po);

            foreach (int baselineId in po.Baselines)
            {
                BaselineInfo baselineInfo;
                // A baseline id that cannot be found in AllBaselines is skipped instead of
                // producing an empty child node.
                bool success = this.mServerContext.BaselineLoader.AllBaselines.TryGetValue(baselineId, out baselineInfo);

                if (success)
                {
				    retval.Children.Add(new BaselineOrGroupNode(baselineInfo));
                }
            }

			return retval;
		}

		private void AddGroupNode(BaselineGroupPO po)
		{
			mBindingList.BeginUpdate();
			mBindingList.Add(CreateGroupBindingNode(po));
			// Each add is wrapped in its own Begin/EndUpdate pair, so every group added refreshes
			// the tree once.
			mBindingList.EndUpdate(true);
		}

		private void UpdateGroupNode(int index)
		{
			mBindingList.BeginUpdate();
			
            // The tree's root list and mGroupsList are kept index-aligned, so the same index
            // addresses the group and its node.
            BaselineGroupPO newPO = this.mGroupsList[index];
            BaselineGroupsAdapter.BaselineOrGroupNode node =
                (BaselineGroupsAdapter.BaselineOrGroupNode)
                this.mBindingList[index];
            node.BaselineGroupPO = newPO;


            // Baselines can be added or deleted from a group, so delete the old baselines and re-insert them.
            // No need to recreate the group node itself.
            ((BindingTreeListNodeCollection)node.Children).Clear();

            // This is essentially the same as CreateGroupBindingNode.
            foreach (int baselineId in newPO.Baselines)
            {
                BaselineInfo baselineInfo;
                bool success = this.mServerContext.BaselineLoader.AllBaselines.TryGetValue(baselineId, out baselineInfo);

                if (success)
                {
                    node.Children.Add(new BaselineOrGroupNode(baselineInfo));
                }
            }

            node.Children.UpdateVisibleCount();
			mBindingList.EndUpdate(true);
		} 

		private void DeleteGroupNode(int index)
		{
			mBindingList.BeginUpdate();

            // A deletion rebuilds every node and reapplies any active sort, so the tree and the
            // group list stay index-aligned.
            mBindingList.Clear();

            PopulateGroupsList();
            if (mBindingList.IsSorted)
            {
                IBindingList sortableList = mBindingList;
                sortableList.ApplySort(sortableList.SortProperty, sortableList.SortDirection);
            }

			mBindingList.EndUpdate(true);
		}

		private void OnGroupsBindingListChanged(object sender, ListChangedEventArgs e)
		{
			switch (e.ListChangedType)
			{
				case ListChangedType.ItemAdded:
					AddGroupNode(mGroupsList[e.NewIndex]);
					break;

				case ListChangedType.ItemChanged:
					UpdateGroupNode(e.NewIndex);
					break;

				case ListChangedType.ItemDeleted:
                    DeleteGroupNode(e.NewIndex);
					break;

				case ListChangedType.Reset:
					// A list reset raises no per-item events, so the tree is emptied and
					// filled again from the group list.
					mBindingList.Clear();
					PopulateGroupsList();
					break;
			}
		}

        /// <summary>
        /// Baseline can be deleted from the view without the baseline group being modified. 
        /// So when extrnal events like baselines getting deleted occur, this method must respond.
        /// </summary>
        /// <param name="sender">Parameter not used.</param>
        /// <param name="e">The changed baseline.</param>
        private void OnBaselineChanged(object sender, PropertyRetrieverBase<BaselineInfo>.ItemChangingEventArgs<BaselineInfo> e)
        {
            // Do the groups need updataing?
            for (int groupIndex = 0; groupIndex < mGroupsList.Count; groupIndex++)
            {
                BaselineGroupPO group = mGroupsList[groupIndex];
                ArrayObject groupBaselines = group.Baselines;

                // Only groups that contain the changed baseline are rebuilt.
                if (groupBaselines.Contains(e.NewItem.Key))
                {
                    this.UpdateGroupNode(groupIndex);
                }
            }
        }
        #endregion Private & protected
        #region Inner class

        /// <summary>
        /// The BindingTreeListNode for either a BaselineGroup or a Baseline.
        /// </summary>
        public class BaselineOrGroupNode : BindingTreeListNode
        {
            #region Member variables

            BaselineGroupPO mGroupPO;	// = null
            BaselineInfo mBaselineInfo;	// = null

            #endregion

            #region Properties.

            public string Component
            {
                get { return this.mComponent; }
            }
            private readonly string mComponent;

            /// <summary>
            /// The group shown by this node.
            /// </summary>
            public BaselineGroupPO BaselineGroupPO
            {
                get { return mGroupPO; }
                set
                {
                    mGroupPO = value;
                    // Setting the group also refreshes the displayed name, so a renamed group
                    // shows its new name.
                    TextImage = new TextWithImage(mGroupPO.Name, ImageResources.baseline_group);
                }
            }

            /// <summary>
            /// The baseline shown by this node.
            /// </summary>
            public BaselineInfo BaselineInfo
            {
                get { return this.mBaselineInfo; }
            }
            #endregion
            /// <summary>
            /// This constructor is used for a Group node.
            /// </summary>
            /// <param name="po">The group.</param>
            public BaselineOrGroupNode(BaselineGroupPO po)
                : base(po.Name,
               ImageResources.baseline_group)
            {
                // Group nodes take their component text from the group's target type string;
                // baseline nodes instead derive it from their type and target type.
                mComponent = po.TargetTypeString;
                mGroupPO = po;

                // It's a group - make it bold.
                FontInfo = new EvteTo.Presentation.GridViewEx.Visuals.FontInfo(FontInfo.Face, FontInfo.Size, System.Drawing.FontStyle.Bold);
            }

            /// <summary>
            /// This constructor is used for a Baseline node.
            /// </summary>
            public BaselineOrGroupNode(BaselineInfo baselineInfo)
                : base(baselineInfo.Spec.Name,
                ImageUtils.GetBaselineImage(baselineInfo))
            {
                BaselineAttribute.BaselineType type = EnumUtils.ConvertStringToEnum<BaselineAttribute.BaselineType>(baselineInfo.Spec.Attribute.Type);
                SoftwareUpdateInfo.TargetType targetType = EnumUtils.ConvertStringToEnum<SoftwareUpdateInfo.TargetType>(baselineInfo.Spec.Attribute.TargetType);

                this.mComponent = VUMUtils.GetBaselineContentType(targetType, type);
                this.mBaselineInfo = baselineInfo;
            }
        } // end inner class
        #endregion 
		#region Member Variables.

		private IntegrityServerContext
			mServerContext;

		private SortableBindingList<BaselineGroupPO>
			mGroupsList;

		private SoftwareUpdateInfo.TargetType
		    mTargetType;

		/// <summary>
		/// The bridge between a SortableBindingList of backing objects and the presentation objects.
		/// </summary>
		private SortableBindingListAdapter<BaselineGroupInfo, BaselineGroupPO>
		    mPoAdapter;

		private readonly BindingTreeList
			mBindingList = new BindingTreeList();
		#endregion Member Variables.
	}
}
