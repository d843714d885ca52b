<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="MiniDashboard.aspx.cs" Inherits="ZENTAVIO.BPM.Dashboard.MiniDashboard" %>
<!DOCTYPE html>
<html>
<head>
    <title>BPM mini dashboard</title>
    <link rel="stylesheet" type="text/css" href="Styles/Dashboard.css" />
    <script type="text/javascript" src="Scripts/BpmDa.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <%-- DashboardJS registers its script through ScriptManager, which under Mono needs one on the page. --%>
        <asp:ScriptManager ID="scriptManager" runat="server" EnablePartialRendering="false" />
        <div class="dbHdr">My pending tasks <asp:Label ID="lblTaskCnt" runat="server" /></div>
        <asp:Panel ID="pnlTasks" runat="server">
            <asp:Repeater ID="repTasks" runat="server" OnItemDataBound="repTasks_ItemDataBound">
                <ItemTemplate><asp:PlaceHolder ID="litContent" runat="server" /></ItemTemplate>
            </asp:Repeater>
        </asp:Panel>
        <div class="dbHdr">My open requests <asp:Label ID="lblRequestCnt" runat="server" /></div>
        <asp:Panel ID="pnlRequests" runat="server">
            <asp:Repeater ID="repRequests" runat="server" OnItemDataBound="repTasks_ItemDataBound">
                <ItemTemplate><asp:PlaceHolder ID="litContent" runat="server" /></ItemTemplate>
            </asp:Repeater>
        </asp:Panel>
        <div class="dbFooter">
            <asp:HyperLink ID="hlDashboard" runat="server" Target="_blank" Text="Full dashboard" />
            <asp:Label ID="lblTime" runat="server" />
        </div>
    </form>
</body>
</html>
