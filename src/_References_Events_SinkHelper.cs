/*
 * Receives the item-added and item-removed calls on a references collection's event interface and
 * forwards each one to its stored delegate, doing nothing while that delegate is null.
 */
namespace Microsoft.Office.Interop.Access {
    using System.Runtime.InteropServices;
    
    
    
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class _References_Events_SinkHelper : _References_Events {
        
        public void ItemAdded(Reference pReference) {
            if ((this.m_ItemAddedDelegate != null)) {
                this.m_ItemAddedDelegate(pReference);
            }
        }

        public void ItemRemoved(Reference pReference) {
            if ((this.m_ItemRemovedDelegate != null)) {
                this.m_ItemRemovedDelegate(pReference);
            }
        }
        
        /// <summary>
        /// Starts with a zero cookie and no delegates, so calls that arrive before a delegate is
        /// assigned are ignored.
        /// </summary>
        internal _References_Events_SinkHelper() {
            m_dwCookie = 0;
            m_ItemAddedDelegate = null;
            m_ItemRemovedDelegate = null;
        }
    }
}
