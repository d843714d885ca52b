<%-- Stand-in for ZENTAVIOCommonWS/ZENTAVIOUserAjaxWS.asmx: the user search script service (src/ZENTAVIOUserAjaxWS.cs). --%>
<%@ WebService Language="C#" Class="ZENTAVIOCommonWS.ZENTAVIOUserAjaxWS" %>
