/*
 * Keeps a sortable binding list of presentation objects in step with the data objects held by a
 * property retriever. The converter delegate turns each data object into a presentation object,
 * and a null result leaves that item out of the view. A dictionary from data object to
 * presentation object lets later delete and change events find the displayed item, so the map and
 * the binding list hold the same presentation objects. The constructor copies the retriever's
 * current list before subscribing to its add, change, delete and reset events, and Dispose
 * detaches those handlers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;


using EvteTo.Presentation.GridViewEx.Data;

namespace EvteTo.Presentation.DataLoaders
{
    public class SortableBindingListAdapter<DataObjectType, PresentationObjectType>
        : IDisposable
        where DataObjectType : class
        where PresentationObjectType : class
        
    {

        public delegate PresentationObjectType DataObjectToPresentationObjectConverter(DataObjectType dao);
        public delegate void PreservePresentationObjectStateDelegate(PresentationObjectType oldPO, PresentationObjectType newPO);
        /// <summary>
        /// Optional hook called when a changed data object gets a new presentation object. It
        /// receives the old and the new one before the new one takes the old one's place in the
        /// list. When it is null, nothing is carried over.
        /// </summary>
        public PreservePresentationObjectStateDelegate PreservePresentationObjectState;

        private readonly EvteTo.Presentation.GridViewEx.Data.SortableBindingList<PresentationObjectType> mBindingList
            = new EvteTo.Presentation.GridViewEx.Data.SortableBindingList<PresentationObjectType>();
        private readonly DataObjectToPresentationObjectConverter mConvertDelegate;
        /// <summary>
        /// Holds only data objects whose conversion was non-null. Keys use the data type's own
        /// equality, and Dictionary.Add throws if the same data object is added twice.
        /// </summary>
        private readonly Dictionary<DataObjectType, PresentationObjectType> mDAOtoPOmap;
        private readonly PropertyRetrieverBase<DataObjectType> mRetriever;

        public SortableBindingListAdapter(
            PropertyRetrieverBase<DataObjectType> retriever,
            DataObjectToPresentationObjectConverter convertDelegate)
        {
            mRetriever = retriever;
            mConvertDelegate = convertDelegate;

            mBindingList = new EvteTo.Presentation.GridViewEx.Data.SortableBindingList<PresentationObjectType>();
            mDAOtoPOmap = new Dictionary<DataObjectType, PresentationObjectType>();
            
            //add the current contents of the retriever to the collection
            //(this is importent when constructing the adapter after the initial retrieval of data
            //is complete).
            foreach (DataObjectType dao in mRetriever.GetList())
            {
                // Items already in the retriever get no ItemAdded event, so they are converted
                // here, before the handlers are attached.
                PresentationObjectType po = mConvertDelegate(dao);
                if (po != null)
                {
                    mDAOtoPOmap.Add(dao, po);
                    mBindingList.Add(po);
                }
            }

            mRetriever.ItemAdded += OnRetriever_ItemAdded;
            mRetriever.ItemChanged += OnRetriever_ItemChanged;
            mRetriever.ItemDeleted += OnRetriever_ItemDeleted;
            mRetriever.ListReset += OnRetriever_ListReseted;
        }

        public SortableBindingList<PresentationObjectType> BindingList
        {
            get { return mBindingList; }
        }

        /// <summary>
        /// Only detaches the retriever handlers; the binding list keeps its contents.
        /// </summary>
        public void Dispose()
        {
            mRetriever.ItemAdded -= OnRetriever_ItemAdded;
            mRetriever.ItemChanged -= OnRetriever_ItemChanged;
            mRetriever.ItemDeleted -= OnRetriever_ItemDeleted;
            mRetriever.ListReset -= OnRetriever_ListReseted;
        }

        protected virtual void OnRetriever_ListReseted(object sender, EventArgs e)
        {
            mBindingList.Clear();
            mDAOtoPOmap.Clear();
        }

        protected virtual void OnRetriever_ItemAdded(
            object sender,
            PropertyRetrieverBase<DataObjectType>.ItemChangingEventArgs<DataObjectType> e)
        {
            PresentationObjectType po = mConvertDelegate(e.NewItem);
            if (po != null)
            {
                mDAOtoPOmap.Add(e.NewItem, po);
                mBindingList.Add(po);
            }
        }

        protected virtual void OnRetriever_ItemDeleted(
            object sender,
            PropertyRetrieverBase<DataObjectType>.ItemChangingEventArgs<DataObjectType> e)
        {
            PresentationObjectType po;
            // Data objects that were never shown have no map entry, so deleting one changes
            // nothing.
            if (mDAOtoPOmap.TryGetValue(e.OldItem, out po))
            {
                mBindingList.Remove(po);
                mDAOtoPOmap.Remove(e.OldItem);
            }
        }

        protected virtual void OnRetriever_ItemChanged(
            object sender,
            PropertyRetrieverBase<DataObjectType>.ItemChangingEventArgs<DataObjectType> e)
        {
            PresentationObjectType oldPO;
            // Only items already in the map are handled, so a changed item that was not shown
            // stays hidden even if it would now convert to a non-null object.
            if (mDAOtoPOmap.TryGetValue(e.OldItem, out oldPO))
            {
                PresentationObjectType newPO = mConvertDelegate(e.NewItem);
                if (newPO != null)
                {
                    mDAOtoPOmap.Remove(e.OldItem);
                    mDAOtoPOmap[e.NewItem] = newPO;

                    if (PreservePresentationObjectState != null)
                    {
                        PreservePresentationObjectState(oldPO, newPO);
                    }

                    // Replacing at the same index keeps the row in place. For example, an item at
                    // position 3 stays at 3 instead of moving to the end, where Add would put it.
                    int idx = mBindingList.IndexOf(oldPO);
                    Debug.Assert(idx != -1);
                    mBindingList[idx] = newPO;
                }
                else
                {
                    //the object was "updated", but will no 
                    //longer be displayed on this view.
                    OnRetriever_ItemDeleted(sender, e);
                }
            }
        }
    }
}
