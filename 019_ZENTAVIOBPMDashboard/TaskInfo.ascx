<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="TaskInfo.ascx.cs" Inherits="ZENTAVIO.BPM.Dashboard.TaskInfo" %>
<div id="infoPopup" runat="server" class="dbPopup">
    <div id="titleDiv" runat="server" class="dbPopupHdr"></div>
    <table><tr><td id="taskName" runat="server"></td></tr></table>
</div>
