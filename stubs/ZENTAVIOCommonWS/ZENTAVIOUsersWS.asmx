<%-- Stand-in for ZENTAVIOCommonWS/ZENTAVIOUsersWS.asmx: the users SOAP service (src/ZENTAVIOUsersWS.cs). --%>
<%@ WebService Language="C#" Class="ZENTAVIOCommonWS.ZENTAVIOUsersWS" %>
