// A plain stand-in for the UserStatKey ActiveX control (the maker's OCX), which Windows' COM
// creates and which can't be had here. It answers the calls of _DUserStatKey and serves
// _DUserStatKeyEvents through its own connection point; Fire plays what a person does on the control.
namespace PrimaryInterOp.UserStatKey {
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

#pragma warning disable 618
    public class UserStatKeyControl : _DUserStatKey, UCOMIConnectionPointContainer, UCOMIConnectionPoint
    {
        Dictionary<int, _DUserStatKeyEvents> m_Sinks = new Dictionary<int, _DUserStatKeyEvents>();
        int m_dwNextCookie;
        public short State;
        public String Text;
        public String Value;

        public void Fire(Action<_DUserStatKeyEvents> raise)
        {
            foreach (_DUserStatKeyEvents sink in new List<_DUserStatKeyEvents>(m_Sinks.Values))
                raise(sink);
        }

        public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
        {
            ppCP = riid == typeof(_DUserStatKeyEvents).GUID ? this : null;
        }
        public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
        public void GetConnectionInterface(out Guid pIID) { pIID = typeof(_DUserStatKeyEvents).GUID; }
        public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC) { ppCPC = this; }
        public void Advise(Object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++m_dwNextCookie;
            m_Sinks.Add(pdwCookie, (_DUserStatKeyEvents)pUnkSink);
        }
        /// <summary>
        /// An unknown cookie is silently ignored here, whereas a COM connection point reports
        /// CONNECT_E_NOCONNECTION for it.
        /// </summary>
        public void Unadvise(int dwCookie) { m_Sinks.Remove(dwCookie); }
        public void EnumConnections(out UCOMIEnumConnections ppEnum) { throw new NotImplementedException(); }

        public void InitOCX() { Fire(s => s.InitOK(true)); }
        public void SetText(String strText) { Text = strText; }
        public void SetValue(String strValue) { Value = strValue; }
        public void KeyDown(bool bSecond) { Fire(s => s.StatKeyDown(State, !bSecond)); }
        public void KeyUp(bool bSecond)
        {
            Fire(s => s.StatKeyUp(State, !bSecond));
            Fire(s => s.StatKeyClick(State, !bSecond));
            State += (short)(bSecond ? -1 : 1);
            Fire(s => s.StateChanged(State));
        }
        public short ModulProc(short nProcID, String strParaList) { return 0; }

        // The real control's drawing, dialogs, language and database.
        public void SetPicture(short nState, stdole.StdPicture pPic) { }
        public void AboutBox() { }
        public void NewLanguage() { }
        public void NewConDB() { }
        public void ExitOCX() { }
    }
}
