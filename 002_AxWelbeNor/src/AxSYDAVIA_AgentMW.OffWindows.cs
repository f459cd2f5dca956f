using System;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.InteropServices.ComTypes;
namespace AxWelbeNor
{
    public partial class AxSYDAVIA_AgentMW : ISupportInitialize
    {
        /// <summary>
        /// On Windows AxHost.EndInit creates the container's window and, with it, the control, so
        /// both answer (Invoke, the control's methods) before the form is shown. Mono's EndInit does
        /// nothing: the same is done here.
        /// </summary>
        void ISupportInitialize.EndInit()
        {
            base.EndInit();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT || this.Parent == null) return;
            _ = this.Parent.Handle;
            this.CreateHandle();
        }

        /// <summary>
        /// On Windows AxHost creates the control through COM. Elsewhere there is neither COM nor a
        /// native window for it: the control class that the config's appSettings name for the CLSID
        /// (an assembly-qualified type name, as COM registration maps a CLSID to its server) is
        /// created, and the multicaster is advised on its connection point, as ConnectionPointCookie
        /// does on Windows.
        /// </summary>
        protected override void CreateHandle()
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT) { base.CreateHandle(); return; }
            if (this.ocx != null) return;
            string server = ConfigurationManager.AppSettings["{c8b90124-d55e-416e-a861-0af0b4aaecf2}"];
            this.ocx = (WelbeNor._DKFPC_AgentMW)Activator.CreateInstance(Type.GetType(server, true));
            this.eventMulticaster = new AxSYDAVIA_AgentMWEventMulticaster(this);
            Guid events = typeof(WelbeNor._DKFPC_AgentMWEvents).GUID;
            IConnectionPoint point;
            ((IConnectionPointContainer)this.ocx).FindConnectionPoint(ref events, out point);
            point.Advise(this.eventMulticaster, out _);
        }
    }
}
