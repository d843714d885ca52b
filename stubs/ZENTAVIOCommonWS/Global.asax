<%-- Application file of the ZENTAVIOCommonWS stand-in (src/Global.cs). --%>
<%@ Application Inherits="ZENTAVIOCommonWS.Global" Language="C#" %>
