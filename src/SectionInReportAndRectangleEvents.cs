namespace Microsoft.Office.Interop.Access
{


    #region Events interface wrappers on the Coclass

    internal sealed partial class DispSectionInReportEvents_EventProvider : DispSectionInReportEvents_Event, System.IDisposable
    {
        void Init()
        {
            // Get the connection point.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connpoint;

            System.Guid IID = new System.Guid
                (new byte[] { 124, 82, 112, 46, 209, 146, 204, 67, 165, 123, 237, 72, 188, 204, 113, 29 });

            m_ConnectionPointContainer.FindConnectionPoint(ref IID, out connpoint);
            m_ConnectionPoint = connpoint;

            // Create an array to keep track of sinks (event handlers).
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }


        public void add_Format(DispSectionInReportEvents_FormatEventHandler EventSink)
        {
            // Prevent a client from attempting to advise the event from more than one thread at a time.
            System.Threading.Monitor.Enter(this);

            try
            {
                // If we have not yet connected this delegate, establish an advisory connection between the connection point and our sink.
                if (m_ConnectionPoint == null)
                {
                    // Call Init the first time we hook up an event handler.
                    Init();
                }

                // Create a new sink object to help with the advisory connection.
                DispSectionInReportEvents_SinkHelper sinkObject = new DispSectionInReportEvents_SinkHelper();

                int pdwCookie;
                // Call IConnectionPoint::Advise to hook up our sink class to the source object.
                m_ConnectionPoint.Advise(sinkObject, out pdwCookie);

                // Store away the cookie and delegate we'll need this information later to unhook (Unadvise) the event handler. 
                sinkObject.m_dwCookie = pdwCookie;
                sinkObject.m_FormatDelegate = EventSink;
                // Add the helper class to our private array.
                m_aEventSinkHelpers.Add(sinkObject);
            }
            finally
            {
                // Now that we're done with the add, allow other threads to come in and use this object.
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_Format(DispSectionInReportEvents_FormatEventHandler EventSink)
        {
            // prevent a client from attempting to advise the event from more than one thread at once.
            System.Threading.Monitor.Enter(this);

            try
            {
                // if we have a helper array to work with ...
                if (m_aEventSinkHelpers != null)
                {
                    // Find the position in our private array of helper classes for this EventSink so that we can remove it.
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DispSectionInReportEvents_SinkHelper helper = ((DispSectionInReportEvents_SinkHelper)(m_aEventSinkHelpers[i]));

                        if (helper.m_FormatDelegate != null && helper.m_FormatDelegate.Equals(EventSink) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (numEventSinkHelpers < 2)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Now that we're done with the removal, allow other threads to come in and use this object.
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_Print(DispSectionInReportEvents_PrintEventHandler EventSink)
        {
            // Prevent a client from attempting to advise the event from more than one thread at a time.
            System.Threading.Monitor.Enter(this);

            try
            {
                // If we have not yet connected this delegate, establish an advisory connection between the connection point and our sink.
                if (m_ConnectionPoint == null)
                {
                    // Call Init the first time we hook up an event handler.
                    Init();
                }

                // Create a new sink object to help with the advisory connection.
                DispSectionInReportEvents_SinkHelper sinkObject = new DispSectionInReportEvents_SinkHelper();

                int pdwCookie;
                // Call IConnectionPoint::Advise to hook up our sink class to the source object.
                m_ConnectionPoint.Advise(sinkObject, out pdwCookie);

                // Store away the cookie and delegate we'll need this information later to unhook (Unadvise) the event handler. 
                sinkObject.m_dwCookie = pdwCookie;
                sinkObject.m_PrintDelegate = EventSink;
                // Add the helper class to our private array.
                m_aEventSinkHelpers.Add(sinkObject);
            }
            finally
            {
                // Now that we're done with the add, allow other threads to come in and use this object.
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_Print(DispSectionInReportEvents_PrintEventHandler EventSink)
        {
            // prevent a client from attempting to advise the event from more than one thread at once.
            System.Threading.Monitor.Enter(this);

            try
            {
                // if we have a helper array to work with ...
                if (m_aEventSinkHelpers != null)
                {
                    // Find the position in our private array of helper classes for this EventSink so that we can remove it.
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DispSectionInReportEvents_SinkHelper helper = ((DispSectionInReportEvents_SinkHelper)(m_aEventSinkHelpers[i]));

                        if (helper.m_PrintDelegate != null && helper.m_PrintDelegate.Equals(EventSink) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (numEventSinkHelpers < 2)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Now that we're done with the removal, allow other threads to come in and use this object.
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_Retreat(DispSectionInReportEvents_RetreatEventHandler EventSink)
        {
            // Prevent a client from attempting to advise the event from more than one thread at a time.
            System.Threading.Monitor.Enter(this);

            try
            {
                // If we have not yet connected this delegate, establish an advisory connection between the connection point and our sink.
                if (m_ConnectionPoint == null)
                {
                    // Call Init the first time we hook up an event handler.
                    Init();
                }

                // Create a new sink object to help with the advisory connection.
                DispSectionInReportEvents_SinkHelper sinkObject = new DispSectionInReportEvents_SinkHelper();

                int pdwCookie;
                // Call IConnectionPoint::Advise to hook up our sink class to the source object.
                m_ConnectionPoint.Advise(sinkObject, out pdwCookie);

                // Store away the cookie and delegate we'll need this information later to unhook (Unadvise) the event handler. 
                sinkObject.m_dwCookie = pdwCookie;
                sinkObject.m_RetreatDelegate = EventSink;
                // Add the helper class to our private array.
                m_aEventSinkHelpers.Add(sinkObject);
            }
            finally
            {
                // Now that we're done with the add, allow other threads to come in and use this object.
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_Retreat(DispSectionInReportEvents_RetreatEventHandler EventSink)
        {
            // prevent a client from attempting to advise the event from more than one thread at once.
            System.Threading.Monitor.Enter(this);

            try
            {
                // if we have a helper array to work with ...
                if (m_aEventSinkHelpers != null)
                {
                    // Find the position in our private array of helper classes for this EventSink so that we can remove it.
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DispSectionInReportEvents_SinkHelper helper = ((DispSectionInReportEvents_SinkHelper)(m_aEventSinkHelpers[i]));

                        if (helper.m_RetreatDelegate != null && helper.m_RetreatDelegate.Equals(EventSink) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (numEventSinkHelpers < 2)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Now that we're done with the removal, allow other threads to come in and use this object.
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_Click(DispSectionInReportEvents_ClickEventHandler EventSink)
        {
            // Prevent a client from attempting to advise the event from more than one thread at a time.
            System.Threading.Monitor.Enter(this);

            try
            {
                // If we have not yet connected this delegate, establish an advisory connection between the connection point and our sink.
                if (m_ConnectionPoint == null)
                {
                    // Call Init the first time we hook up an event handler.
                    Init();
                }

                // Create a new sink object to help with the advisory connection.
                DispSectionInReportEvents_SinkHelper sinkObject = new DispSectionInReportEvents_SinkHelper();

                int pdwCookie;
                // Call IConnectionPoint::Advise to hook up our sink class to the source object.
                m_ConnectionPoint.Advise(sinkObject, out pdwCookie);

                // Store away the cookie and delegate we'll need this information later to unhook (Unadvise) the event handler. 
                sinkObject.m_dwCookie = pdwCookie;
                sinkObject.m_ClickDelegate = EventSink;
                // Add the helper class to our private array.
                m_aEventSinkHelpers.Add(sinkObject);
            }
            finally
            {
                // Now that we're done with the add, allow other threads to come in and use this object.
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_Click(DispSectionInReportEvents_ClickEventHandler EventSink)
        {
            // prevent a client from attempting to advise the event from more than one thread at once.
            System.Threading.Monitor.Enter(this);

            try
            {
                // if we have a helper array to work with ...
                if (m_aEventSinkHelpers != null)
                {
                    // Find the position in our private array of helper classes for this EventSink so that we can remove it.
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DispSectionInReportEvents_SinkHelper helper = ((DispSectionInReportEvents_SinkHelper)(m_aEventSinkHelpers[i]));

                        if (helper.m_ClickDelegate != null && helper.m_ClickDelegate.Equals(EventSink) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (numEventSinkHelpers < 2)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Now that we're done with the removal, allow other threads to come in and use this object.
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_DblClick(DispSectionInReportEvents_DblClickEventHandler EventSink)
        {
            // Prevent a client from attempting to advise the event from more than one thread at a time.
            System.Threading.Monitor.Enter(this);

            try
            {
                // If we have not yet connected this delegate, establish an advisory connection between the connection point and our sink.
                if (m_ConnectionPoint == null)
                {
                    // Call Init the first time we hook up an event handler.
                    Init();
                }

                // Create a new sink object to help with the advisory connection.
                DispSectionInReportEvents_SinkHelper sinkObject = new DispSectionInReportEvents_SinkHelper();

                int pdwCookie;
                // Call IConnectionPoint::Advise to hook up our sink class to the source object.
                m_ConnectionPoint.Advise(sinkObject, out pdwCookie);

                // Store away the cookie and delegate we'll need this information later to unhook (Unadvise) the event handler. 
                sinkObject.m_dwCookie = pdwCookie;
                sinkObject.m_DblClickDelegate = EventSink;
                // Add the helper class to our private array.
                m_aEventSinkHelpers.Add(sinkObject);
            }
            finally
            {
                // Now that we're done with the add, allow other threads to come in and use this object.
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_DblClick(DispSectionInReportEvents_DblClickEventHandler EventSink)
        {
            // prevent a client from attempting to advise the event from more than one thread at once.
            System.Threading.Monitor.Enter(this);

            try
            {
                // if we have a helper array to work with ...
                if (m_aEventSinkHelpers != null)
                {
                    // Find the position in our private array of helper classes for this EventSink so that we can remove it.
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DispSectionInReportEvents_SinkHelper helper = ((DispSectionInReportEvents_SinkHelper)(m_aEventSinkHelpers[i]));

                        if (helper.m_DblClickDelegate != null && helper.m_DblClickDelegate.Equals(EventSink) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (numEventSinkHelpers < 2)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Now that we're done with the removal, allow other threads to come in and use this object.
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_MouseDown(DispSectionInReportEvents_MouseDownEventHandler EventSink)
        {
            // Prevent a client from attempting to advise the event from more than one thread at a time.
            System.Threading.Monitor.Enter(this);

            try
            {
                // If we have not yet connected this delegate, establish an advisory connection between the connection point and our sink.
                if (m_ConnectionPoint == null)
                {
                    // Call Init the first time we hook up an event handler.
                    Init();
                }

                // Create a new sink object to help with the advisory connection.
                DispSectionInReportEvents_SinkHelper sinkObject = new DispSectionInReportEvents_SinkHelper();

                int pdwCookie;
                // Call IConnectionPoint::Advise to hook up our sink class to the source object.
                m_ConnectionPoint.Advise(sinkObject, out pdwCookie);

                // Store away the cookie and delegate we'll need this information later to unhook (Unadvise) the event handler. 
                sinkObject.m_dwCookie = pdwCookie;
                sinkObject.m_MouseDownDelegate = EventSink;
                // Add the helper class to our private array.
                m_aEventSinkHelpers.Add(sinkObject);
            }
            finally
            {
                // Now that we're done with the add, allow other threads to come in and use this object.
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_MouseDown(DispSectionInReportEvents_MouseDownEventHandler EventSink)
        {
            // prevent a client from attempting to advise the event from more than one thread at once.
            System.Threading.Monitor.Enter(this);

            try
            {
                // if we have a helper array to work with ...
                if (m_aEventSinkHelpers != null)
                {
                    // Find the position in our private array of helper classes for this EventSink so that we can remove it.
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DispSectionInReportEvents_SinkHelper helper = ((DispSectionInReportEvents_SinkHelper)(m_aEventSinkHelpers[i]));

                        if (helper.m_MouseDownDelegate != null && helper.m_MouseDownDelegate.Equals(EventSink) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (numEventSinkHelpers < 2)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Now that we're done with the removal, allow other threads to come in and use this object.
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_MouseMove(DispSectionInReportEvents_MouseMoveEventHandler EventSink)
        {
            // Prevent a client from attempting to advise the event from more than one thread at a time.
            System.Threading.Monitor.Enter(this);

            try
            {
                // If we have not yet connected this delegate, establish an advisory connection between the connection point and our sink.
                if (m_ConnectionPoint == null)
                {
                    // Call Init the first time we hook up an event handler.
                    Init();
                }

                // Create a new sink object to help with the advisory connection.
                DispSectionInReportEvents_SinkHelper sinkObject = new DispSectionInReportEvents_SinkHelper();

                int pdwCookie;
                // Call IConnectionPoint::Advise to hook up our sink class to the source object.
                m_ConnectionPoint.Advise(sinkObject, out pdwCookie);

                // Store away the cookie and delegate we'll need this information later to unhook (Unadvise) the event handler. 
                sinkObject.m_dwCookie = pdwCookie;
                sinkObject.m_MouseMoveDelegate = EventSink;
                // Add the helper class to our private array.
                m_aEventSinkHelpers.Add(sinkObject);
            }
            finally
            {
                // Now that we're done with the add, allow other threads to come in and use this object.
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_MouseMove(DispSectionInReportEvents_MouseMoveEventHandler EventSink)
        {
            // prevent a client from attempting to advise the event from more than one thread at once.
            System.Threading.Monitor.Enter(this);

            try
            {
                // if we have a helper array to work with ...
                if (m_aEventSinkHelpers != null)
                {
                    // Find the position in our private array of helper classes for this EventSink so that we can remove it.
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DispSectionInReportEvents_SinkHelper helper = ((DispSectionInReportEvents_SinkHelper)(m_aEventSinkHelpers[i]));

                        if (helper.m_MouseMoveDelegate != null && helper.m_MouseMoveDelegate.Equals(EventSink) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (numEventSinkHelpers < 2)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Now that we're done with the removal, allow other threads to come in and use this object.
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_MouseUp(DispSectionInReportEvents_MouseUpEventHandler EventSink)
        {
            // Prevent a client from attempting to advise the event from more than one thread at a time.
            System.Threading.Monitor.Enter(this);

            try
            {
                // If we have not yet connected this delegate, establish an advisory connection between the connection point and our sink.
                if (m_ConnectionPoint == null)
                {
                    // Call Init the first time we hook up an event handler.
                    Init();
                }

                // Create a new sink object to help with the advisory connection.
                DispSectionInReportEvents_SinkHelper sinkObject = new DispSectionInReportEvents_SinkHelper();

                int pdwCookie;
                // Call IConnectionPoint::Advise to hook up our sink class to the source object.
                m_ConnectionPoint.Advise(sinkObject, out pdwCookie);

                // Store away the cookie and delegate we'll need this information later to unhook (Unadvise) the event handler. 
                sinkObject.m_dwCookie = pdwCookie;
                sinkObject.m_MouseUpDelegate = EventSink;
                // Add the helper class to our private array.
                m_aEventSinkHelpers.Add(sinkObject);
            }
            finally
            {
                // Now that we're done with the add, allow other threads to come in and use this object.
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_MouseUp(DispSectionInReportEvents_MouseUpEventHandler EventSink)
        {
            // prevent a client from attempting to advise the event from more than one thread at once.
            System.Threading.Monitor.Enter(this);

            try
            {
                // if we have a helper array to work with ...
                if (m_aEventSinkHelpers != null)
                {
                    // Find the position in our private array of helper classes for this EventSink so that we can remove it.
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DispSectionInReportEvents_SinkHelper helper = ((DispSectionInReportEvents_SinkHelper)(m_aEventSinkHelpers[i]));

                        if (helper.m_MouseUpDelegate != null && helper.m_MouseUpDelegate.Equals(EventSink) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (numEventSinkHelpers < 2)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Now that we're done with the removal, allow other threads to come in and use this object.
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_Paint(DispSectionInReportEvents_PaintEventHandler EventSink)
        {
            // Prevent a client from attempting to advise the event from more than one thread at a time.
            System.Threading.Monitor.Enter(this);

            try
            {
                // If we have not yet connected this delegate, establish an advisory connection between the connection point and our sink.
                if (m_ConnectionPoint == null)
                {
                    // Call Init the first time we hook up an event handler.
                    Init();
                }

                // Create a new sink object to help with the advisory connection.
                DispSectionInReportEvents_SinkHelper sinkObject = new DispSectionInReportEvents_SinkHelper();

                int pdwCookie;
                // Call IConnectionPoint::Advise to hook up our sink class to the source object.
                m_ConnectionPoint.Advise(sinkObject, out pdwCookie);

                // Store away the cookie and delegate we'll need this information later to unhook (Unadvise) the event handler. 
                sinkObject.m_dwCookie = pdwCookie;
                sinkObject.m_PaintDelegate = EventSink;
                // Add the helper class to our private array.
                m_aEventSinkHelpers.Add(sinkObject);
            }
            finally
            {
                // Now that we're done with the add, allow other threads to come in and use this object.
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_Paint(DispSectionInReportEvents_PaintEventHandler EventSink)
        {
            // prevent a client from attempting to advise the event from more than one thread at once.
            System.Threading.Monitor.Enter(this);

            try
            {
                // if we have a helper array to work with ...
                if (m_aEventSinkHelpers != null)
                {
                    // Find the position in our private array of helper classes for this EventSink so that we can remove it.
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        DispSectionInReportEvents_SinkHelper helper = ((DispSectionInReportEvents_SinkHelper)(m_aEventSinkHelpers[i]));

                        if (helper.m_PaintDelegate != null && helper.m_PaintDelegate.Equals(EventSink) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (numEventSinkHelpers < 2)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Now that we're done with the removal, allow other threads to come in and use this object.
                System.Threading.Monitor.Exit(this);
            }
        }

        public DispSectionInReportEvents_EventProvider(object Container)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) Container;
        }

        #region IDisposable Members

        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }

        #endregion
    }
    #endregion

    #region Event SinkHelpers
    /// <summary>
    /// _RectangleEvents_SinkHelper
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed partial class _RectangleEvents_SinkHelper : _RectangleEvents
    {
        public void Click()
        {
            if (m_ClickDelegate != null) m_ClickDelegate();
        }
        public void DblClick(ref short Cancel)
        {
            if (m_DblClickDelegate != null) m_DblClickDelegate(out Cancel);
        }
        public void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if (m_MouseDownDelegate != null) m_MouseDownDelegate(ref Button, ref Shift, ref X, ref Y);
        }
        public void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if (m_MouseMoveDelegate != null) m_MouseMoveDelegate(ref Button, ref Shift, ref X, ref Y);
        }
        public void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if (m_MouseUpDelegate != null) m_MouseUpDelegate(ref Button, ref Shift, ref X, ref Y);
        }
        #region _RectangleEvents_SinkHelper constructor
        internal _RectangleEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ClickDelegate = null;
            m_DblClickDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseUpDelegate = null;
        }
        #endregion
    }
    #endregion

    #region Event providers.
    #region Events interface wrappers on the Coclass

    internal sealed partial class _RectangleEvents_EventProvider : _RectangleEvents_Event, System.IDisposable
    {
        void Init()
        {
            // Get the connection point.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connpoint;

            System.Guid IID = new System.Guid
                (new byte[] { 66, 67, 158, 188, 55, 240, 205, 17, 135, 1, 0, 170, 0, 63, 15, 7 });

            m_ConnectionPointContainer.FindConnectionPoint(ref IID, out connpoint);
            m_ConnectionPoint = connpoint;

            // Create an array to keep track of sinks (event handlers).
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }


        public void add_Click(_RectangleEvents_ClickEventHandler EventSink)
        {
            // Prevent a client from attempting to advise the event from more than one thread at a time.
            System.Threading.Monitor.Enter(this);

            try
            {
                // If we have not yet connected this delegate, establish an advisory connection between the connection point and our sink.
                if (m_ConnectionPoint == null)
                {
                    // Call Init the first time we hook up an event handler.
                    Init();
                }

                // Create a new sink object to help with the advisory connection.
                _RectangleEvents_SinkHelper sinkObject = new _RectangleEvents_SinkHelper();

                int pdwCookie;
                // Call IConnectionPoint::Advise to hook up our sink class to the source object.
                m_ConnectionPoint.Advise(sinkObject, out pdwCookie);

                // Store away the cookie and delegate we'll need this information later to unhook (Unadvise) the event handler. 
                sinkObject.m_dwCookie = pdwCookie;
                sinkObject.m_ClickDelegate = EventSink;
                // Add the helper class to our private array.
                m_aEventSinkHelpers.Add(sinkObject);
            }
            finally
            {
                // Now that we're done with the add, allow other threads to come in and use this object.
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_Click(_RectangleEvents_ClickEventHandler EventSink)
        {
            // prevent a client from attempting to advise the event from more than one thread at once.
            System.Threading.Monitor.Enter(this);

            try
            {
                // if we have a helper array to work with ...
                if (m_aEventSinkHelpers != null)
                {
                    // Find the position in our private array of helper classes for this EventSink so that we can remove it.
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        _RectangleEvents_SinkHelper helper = ((_RectangleEvents_SinkHelper)(m_aEventSinkHelpers[i]));

                        if (helper.m_ClickDelegate != null && helper.m_ClickDelegate.Equals(EventSink) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (numEventSinkHelpers < 2)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Now that we're done with the removal, allow other threads to come in and use this object.
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_DblClick(_RectangleEvents_DblClickEventHandler EventSink)
        {
            // Prevent a client from attempting to advise the event from more than one thread at a time.
            System.Threading.Monitor.Enter(this);

            try
            {
                // If we have not yet connected this delegate, establish an advisory connection between the connection point and our sink.
                if (m_ConnectionPoint == null)
                {
                    // Call Init the first time we hook up an event handler.
                    Init();
                }

                // Create a new sink object to help with the advisory connection.
                _RectangleEvents_SinkHelper sinkObject = new _RectangleEvents_SinkHelper();

                int pdwCookie;
                // Call IConnectionPoint::Advise to hook up our sink class to the source object.
                m_ConnectionPoint.Advise(sinkObject, out pdwCookie);

                // Store away the cookie and delegate we'll need this information later to unhook (Unadvise) the event handler. 
                sinkObject.m_dwCookie = pdwCookie;
                sinkObject.m_DblClickDelegate = EventSink;
                // Add the helper class to our private array.
                m_aEventSinkHelpers.Add(sinkObject);
            }
            finally
            {
                // Now that we're done with the add, allow other threads to come in and use this object.
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_DblClick(_RectangleEvents_DblClickEventHandler EventSink)
        {
            // prevent a client from attempting to advise the event from more than one thread at once.
            System.Threading.Monitor.Enter(this);

            try
            {
                // if we have a helper array to work with ...
                if (m_aEventSinkHelpers != null)
                {
                    // Find the position in our private array of helper classes for this EventSink so that we can remove it.
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        _RectangleEvents_SinkHelper helper = ((_RectangleEvents_SinkHelper)(m_aEventSinkHelpers[i]));

                        if (helper.m_DblClickDelegate != null && helper.m_DblClickDelegate.Equals(EventSink) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (numEventSinkHelpers < 2)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Now that we're done with the removal, allow other threads to come in and use this object.
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_MouseDown(_RectangleEvents_MouseDownEventHandler EventSink)
        {
            // Prevent a client from attempting to advise the event from more than one thread at a time.
            System.Threading.Monitor.Enter(this);

            try
            {
                // If we have not yet connected this delegate, establish an advisory connection between the connection point and our sink.
                if (m_ConnectionPoint == null)
                {
                    // Call Init the first time we hook up an event handler.
                    Init();
                }

                // Create a new sink object to help with the advisory connection.
                _RectangleEvents_SinkHelper sinkObject = new _RectangleEvents_SinkHelper();

                int pdwCookie;
                // Call IConnectionPoint::Advise to hook up our sink class to the source object.
                m_ConnectionPoint.Advise(sinkObject, out pdwCookie);

                // Store away the cookie and delegate we'll need this information later to unhook (Unadvise) the event handler. 
                sinkObject.m_dwCookie = pdwCookie;
                sinkObject.m_MouseDownDelegate = EventSink;
                // Add the helper class to our private array.
                m_aEventSinkHelpers.Add(sinkObject);
            }
            finally
            {
                // Now that we're done with the add, allow other threads to come in and use this object.
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_MouseDown(_RectangleEvents_MouseDownEventHandler EventSink)
        {
            // prevent a client from attempting to advise the event from more than one thread at once.
            System.Threading.Monitor.Enter(this);

            try
            {
                // if we have a helper array to work with ...
                if (m_aEventSinkHelpers != null)
                {
                    // Find the position in our private array of helper classes for this EventSink so that we can remove it.
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        _RectangleEvents_SinkHelper helper = ((_RectangleEvents_SinkHelper)(m_aEventSinkHelpers[i]));

                        if (helper.m_MouseDownDelegate != null && helper.m_MouseDownDelegate.Equals(EventSink) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (numEventSinkHelpers < 2)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Now that we're done with the removal, allow other threads to come in and use this object.
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_MouseMove(_RectangleEvents_MouseMoveEventHandler EventSink)
        {
            // Prevent a client from attempting to advise the event from more than one thread at a time.
            System.Threading.Monitor.Enter(this);

            try
            {
                // If we have not yet connected this delegate, establish an advisory connection between the connection point and our sink.
                if (m_ConnectionPoint == null)
                {
                    // Call Init the first time we hook up an event handler.
                    Init();
                }

                // Create a new sink object to help with the advisory connection.
                _RectangleEvents_SinkHelper sinkObject = new _RectangleEvents_SinkHelper();

                int pdwCookie;
                // Call IConnectionPoint::Advise to hook up our sink class to the source object.
                m_ConnectionPoint.Advise(sinkObject, out pdwCookie);

                // Store away the cookie and delegate we'll need this information later to unhook (Unadvise) the event handler. 
                sinkObject.m_dwCookie = pdwCookie;
                sinkObject.m_MouseMoveDelegate = EventSink;
                // Add the helper class to our private array.
                m_aEventSinkHelpers.Add(sinkObject);
            }
            finally
            {
                // Now that we're done with the add, allow other threads to come in and use this object.
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_MouseMove(_RectangleEvents_MouseMoveEventHandler EventSink)
        {
            // prevent a client from attempting to advise the event from more than one thread at once.
            System.Threading.Monitor.Enter(this);

            try
            {
                // if we have a helper array to work with ...
                if (m_aEventSinkHelpers != null)
                {
                    // Find the position in our private array of helper classes for this EventSink so that we can remove it.
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        _RectangleEvents_SinkHelper helper = ((_RectangleEvents_SinkHelper)(m_aEventSinkHelpers[i]));

                        if (helper.m_MouseMoveDelegate != null && helper.m_MouseMoveDelegate.Equals(EventSink) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (numEventSinkHelpers < 2)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Now that we're done with the removal, allow other threads to come in and use this object.
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_MouseUp(_RectangleEvents_MouseUpEventHandler EventSink)
        {
            // Prevent a client from attempting to advise the event from more than one thread at a time.
            System.Threading.Monitor.Enter(this);

            try
            {
                // If we have not yet connected this delegate, establish an advisory connection between the connection point and our sink.
                if (m_ConnectionPoint == null)
                {
                    // Call Init the first time we hook up an event handler.
                    Init();
                }

                // Create a new sink object to help with the advisory connection.
                _RectangleEvents_SinkHelper sinkObject = new _RectangleEvents_SinkHelper();

                int pdwCookie;
                // Call IConnectionPoint::Advise to hook up our sink class to the source object.
                m_ConnectionPoint.Advise(sinkObject, out pdwCookie);

                // Store away the cookie and delegate we'll need this information later to unhook (Unadvise) the event handler. 
                sinkObject.m_dwCookie = pdwCookie;
                sinkObject.m_MouseUpDelegate = EventSink;
                // Add the helper class to our private array.
                m_aEventSinkHelpers.Add(sinkObject);
            }
            finally
            {
                // Now that we're done with the add, allow other threads to come in and use this object.
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_MouseUp(_RectangleEvents_MouseUpEventHandler EventSink)
        {
            // prevent a client from attempting to advise the event from more than one thread at once.
            System.Threading.Monitor.Enter(this);

            try
            {
                // if we have a helper array to work with ...
                if (m_aEventSinkHelpers != null)
                {
                    // Find the position in our private array of helper classes for this EventSink so that we can remove it.
                    int numEventSinkHelpers = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numEventSinkHelpers; i++)
                    {
                        _RectangleEvents_SinkHelper helper = ((_RectangleEvents_SinkHelper)(m_aEventSinkHelpers[i]));

                        if (helper.m_MouseUpDelegate != null && helper.m_MouseUpDelegate.Equals(EventSink) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (numEventSinkHelpers < 2)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Now that we're done with the removal, allow other threads to come in and use this object.
                System.Threading.Monitor.Exit(this);
            }
        }

        public _RectangleEvents_EventProvider(object Container)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) Container;
        }

        #region IDisposable Members

        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }

        #endregion
    }
    #endregion

    #endregion
}
