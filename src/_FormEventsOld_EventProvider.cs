using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

using ADODB;


using Microsoft.Vbe.Interop;

#pragma warning disable 1591

namespace Microsoft.Office.Interop.Access
{
    #region _FormEventsOld_EventProvider Class

    internal sealed partial class _FormEventsOld_EventProvider : _FormEventsOld_Event, IDisposable
    {
        private void Init()
        {
            IConnectionPoint tempConnectionPoint = null;
            Guid tempGuid = new Guid("331FDCFB-CF31-11CD-8701-00AA003F0F07");
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;

            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public event _FormEventsOld_BeginBatchEditEventHandler BeginBatchEdit
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_BeginBatchEditDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_BeginBatchEditDelegate != null && oEventSinkHelperrrrrrrr.m_BeginBatchEditDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_UndoBatchEditEventHandler UndoBatchEdit
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_UndoBatchEditDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_UndoBatchEditDelegate != null && oEventSinkHelperrrrrrrr.m_UndoBatchEditDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_BeforeBeginTransactionEventHandler BeforeBeginTransaction
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_BeforeBeginTransactionDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_BeforeBeginTransactionDelegate != null && oEventSinkHelperrrrrrrr.m_BeforeBeginTransactionDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_AfterBeginTransactionEventHandler AfterBeginTransaction
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_AfterBeginTransactionDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_AfterBeginTransactionDelegate != null && oEventSinkHelperrrrrrrr.m_AfterBeginTransactionDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_BeforeCommitTransactionEventHandler BeforeCommitTransaction
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_BeforeCommitTransactionDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_BeforeCommitTransactionDelegate != null && oEventSinkHelperrrrrrrr.m_BeforeCommitTransactionDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_AfterCommitTransactionEventHandler AfterCommitTransaction
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_AfterCommitTransactionDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_AfterCommitTransactionDelegate != null && oEventSinkHelperrrrrrrr.m_AfterCommitTransactionDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_RollbackTransactionEventHandler RollbackTransaction
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_RollbackTransactionDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_RollbackTransactionDelegate != null && oEventSinkHelperrrrrrrr.m_RollbackTransactionDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_OnConnectEventHandler OnConnect
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_OnConnectDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_OnConnectDelegate != null && oEventSinkHelperrrrrrrr.m_OnConnectDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_OnDisconnectEventHandler OnDisconnect
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_OnDisconnectDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_OnDisconnectDelegate != null && oEventSinkHelperrrrrrrr.m_OnDisconnectDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_PivotTableChangeEventHandler PivotTableChange
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_PivotTableChangeDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_PivotTableChangeDelegate != null && oEventSinkHelperrrrrrrr.m_PivotTableChangeDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_QueryEventHandler Query
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_QueryDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_QueryDelegate != null && oEventSinkHelperrrrrrrr.m_QueryDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_BeforeQueryEventHandler BeforeQuery
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_BeforeQueryDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_BeforeQueryDelegate != null && oEventSinkHelperrrrrrrr.m_BeforeQueryDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_SelectionChangeEventHandler SelectionChange
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_SelectionChangeDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_SelectionChangeDelegate != null && oEventSinkHelperrrrrrrr.m_SelectionChangeDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_CommandBeforeExecuteEventHandler CommandBeforeExecute
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_CommandBeforeExecuteDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_CommandBeforeExecuteDelegate != null && oEventSinkHelperrrrrrrr.m_CommandBeforeExecuteDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_CommandCheckedEventHandler CommandChecked
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_CommandCheckedDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_CommandCheckedDelegate != null && oEventSinkHelperrrrrrrr.m_CommandCheckedDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_CommandEnabledEventHandler CommandEnabled
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_CommandEnabledDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_CommandEnabledDelegate != null && oEventSinkHelperrrrrrrr.m_CommandEnabledDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_CommandExecuteEventHandler CommandExecute
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_CommandExecuteDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_CommandExecuteDelegate != null && oEventSinkHelperrrrrrrr.m_CommandExecuteDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_DataSetChangeEventHandler DataSetChange
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_DataSetChangeDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_DataSetChangeDelegate != null && oEventSinkHelperrrrrrrr.m_DataSetChangeDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_BeforeScreenTipEventHandler BeforeScreenTip
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_BeforeScreenTipDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_BeforeScreenTipDelegate != null && oEventSinkHelperrrrrrrr.m_BeforeScreenTipDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_BeforeRenderEventHandler BeforeRender
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_BeforeRenderDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_BeforeRenderDelegate != null && oEventSinkHelperrrrrrrr.m_BeforeRenderDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_AfterRenderEventHandler AfterRender
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_AfterRenderDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_AfterRenderDelegate != null && oEventSinkHelperrrrrrrr.m_AfterRenderDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_AfterFinalRenderEventHandler AfterFinalRender
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_AfterFinalRenderDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_AfterFinalRenderDelegate != null && oEventSinkHelperrrrrrrr.m_AfterFinalRenderDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_AfterLayoutEventHandler AfterLayout
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_AfterLayoutDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_AfterLayoutDelegate != null && oEventSinkHelperrrrrrrr.m_AfterLayoutDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_MouseWheelEventHandler MouseWheel
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_MouseWheelDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_MouseWheelDelegate != null && oEventSinkHelperrrrrrrr.m_MouseWheelDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_ViewChangeEventHandler ViewChange
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_ViewChangeDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_ViewChangeDelegate != null && oEventSinkHelperrrrrrrr.m_ViewChangeDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_DataChangeEventHandler DataChange
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_DataChangeDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_DataChangeDelegate != null && oEventSinkHelperrrrrrrr.m_DataChangeDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_LoadEventHandler Load
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_LoadDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_LoadDelegate != null && oEventSinkHelperrrrrrrr.m_LoadDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_CurrentEventHandler Current
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_CurrentDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_CurrentDelegate != null && oEventSinkHelperrrrrrrr.m_CurrentDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_BeforeInsertEventHandler BeforeInsert
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_BeforeInsertDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_BeforeInsertDelegate != null && oEventSinkHelperrrrrrrr.m_BeforeInsertDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_AfterInsertEventHandler AfterInsert
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_AfterInsertDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_AfterInsertDelegate != null && oEventSinkHelperrrrrrrr.m_AfterInsertDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_BeforeUpdateEventHandler BeforeUpdate
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_BeforeUpdateDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_BeforeUpdateDelegate != null && oEventSinkHelperrrrrrrr.m_BeforeUpdateDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_AfterUpdateEventHandler AfterUpdate
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_AfterUpdateDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_AfterUpdateDelegate != null && oEventSinkHelperrrrrrrr.m_AfterUpdateDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_DeleteEventHandler Delete
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_DeleteDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_DeleteDelegate != null && oEventSinkHelperrrrrrrr.m_DeleteDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_BeforeDelConfirmEventHandler BeforeDelConfirm
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_BeforeDelConfirmDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_BeforeDelConfirmDelegate != null && oEventSinkHelperrrrrrrr.m_BeforeDelConfirmDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_AfterDelConfirmEventHandler AfterDelConfirm
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_AfterDelConfirmDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_AfterDelConfirmDelegate != null && oEventSinkHelperrrrrrrr.m_AfterDelConfirmDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_OpenEventHandler Open
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_OpenDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_OpenDelegate != null && oEventSinkHelperrrrrrrr.m_OpenDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_ResizeEventHandler Resize
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_ResizeDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_ResizeDelegate != null && oEventSinkHelperrrrrrrr.m_ResizeDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_UnloadEventHandler Unload
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_UnloadDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_UnloadDelegate != null && oEventSinkHelperrrrrrrr.m_UnloadDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_CloseEventHandler Close
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_CloseDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_CloseDelegate != null && oEventSinkHelperrrrrrrr.m_CloseDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_ActivateEventHandler Activate
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_ActivateDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_ActivateDelegate != null && oEventSinkHelperrrrrrrr.m_ActivateDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_DeactivateEventHandler Deactivate
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_DeactivateDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_DeactivateDelegate != null && oEventSinkHelperrrrrrrr.m_DeactivateDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_GotFocusEventHandler GotFocus
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_GotFocusDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_GotFocusDelegate != null && oEventSinkHelperrrrrrrr.m_GotFocusDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_LostFocusEventHandler LostFocus
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_LostFocusDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_LostFocusDelegate != null && oEventSinkHelperrrrrrrr.m_LostFocusDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_ClickEventHandler Click
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_ClickDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_ClickDelegate != null && oEventSinkHelperrrrrrrr.m_ClickDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_DblClickEventHandler DblClick
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_DblClickDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_DblClickDelegate != null && oEventSinkHelperrrrrrrr.m_DblClickDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_MouseDownEventHandler MouseDown
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_MouseDownDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_MouseDownDelegate != null && oEventSinkHelperrrrrrrr.m_MouseDownDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_MouseMoveEventHandler MouseMove
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_MouseMoveDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_MouseMoveDelegate != null && oEventSinkHelperrrrrrrr.m_MouseMoveDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_MouseUpEventHandler MouseUp
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_MouseUpDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_MouseUpDelegate != null && oEventSinkHelperrrrrrrr.m_MouseUpDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_KeyDownEventHandler KeyDown
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_KeyDownDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_KeyDownDelegate != null && oEventSinkHelperrrrrrrr.m_KeyDownDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_KeyPressEventHandler KeyPress
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_KeyPressDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_KeyPressDelegate != null && oEventSinkHelperrrrrrrr.m_KeyPressDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_KeyUpEventHandler KeyUp
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_KeyUpDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_KeyUpDelegate != null && oEventSinkHelperrrrrrrr.m_KeyUpDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_ErrorEventHandler Error
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_ErrorDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_ErrorDelegate != null && oEventSinkHelperrrrrrrr.m_ErrorDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_TimerEventHandler Timer
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_TimerDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_TimerDelegate != null && oEventSinkHelperrrrrrrr.m_TimerDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_FilterEventHandler Filter
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_FilterDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_FilterDelegate != null && oEventSinkHelperrrrrrrr.m_FilterDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_ApplyFilterEventHandler ApplyFilter
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_ApplyFilterDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_ApplyFilterDelegate != null && oEventSinkHelperrrrrrrr.m_ApplyFilterDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_DirtyEventHandler Dirty
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_DirtyDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_DirtyDelegate != null && oEventSinkHelperrrrrrrr.m_DirtyDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_UndoEventHandler Undo
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_UndoDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_UndoDelegate != null && oEventSinkHelperrrrrrrr.m_UndoDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event _FormEventsOld_RecordExitEventHandler RecordExit
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelperrrrrrrr, out dwCookie);
                    oEventSinkHelperrrrrrrr.m_dwCookie = dwCookie;
                    oEventSinkHelperrrrrrrr.m_RecordExitDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelperrrrrrrr);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelperrrrrrrr = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelperrrrrrrr.m_RecordExitDelegate != null && oEventSinkHelperrrrrrrr.m_RecordExitDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelperrrrrrrr.m_dwCookie);
                                if (cEventSinkHelpers == 1)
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public _FormEventsOld_EventProvider(object TheContainer)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)TheContainer;
        }
        public void Dispose() { GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null); GC.SuppressFinalize(this); }
    }
    #endregion
}
#pragma warning restore 1591
