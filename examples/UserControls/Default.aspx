<%-- Example of 016's user pickers: search a user (ZENTAVIOUserSelector asks the users service as you
     type), pick one and post back; the server then looks the user and line manager up. --%>
<%@ Page Language="C#" AutoEventWireup="true" Inherits="UserControlsExample.DefaultPage" %>
<%@ Register Assembly="ZENTAVIO.BPM.UserControls" Namespace="ZENTAVIO.BPM.UserControls" TagPrefix="zc" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>ZENTAVIO user pickers</title>
    <style>
        .autocomplete_completionListElement { list-style: none; margin: 0; padding: 0; border: 1px solid #888; background: #fff; }
        .autocomplete_listItem { padding: 2px 6px; cursor: pointer; }
        .autocomplete_highlightedListItem { padding: 2px 6px; background: #36c; color: #fff; cursor: pointer; }
        .autocomplete_watermark { color: #999; font-style: italic; }
    </style>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <p>User: <zc:ZENTAVIOUserSelector ID="UserSelector" runat="server" IsRequired="true" TriggerChangedEvent="true" OnValueChanged="UserSelector_ValueChanged" /></p>
        <p>Light: <zc:ZENTAVIOUserSelectorLight ID="LightSelector" runat="server" /></p>
        <p>From a list: <zc:ZENTAVIOManualUserSelectorLight ID="ManualSelector" runat="server" /></p>
        <p>Comment: <zc:TextBoxWithWatermark ID="Comment" runat="server" Watermark="Say why.." /></p>
        <p><asp:Button ID="Submit" runat="server" Text="Submit" OnClick="Submit_Click" /></p>
        <dl>
            <dt>User id</dt><dd><asp:Label ID="UserId" runat="server" /></dd>
            <dt>Full name</dt><dd><asp:Label ID="FullName" runat="server" /></dd>
            <dt>Resource id</dt><dd><asp:Label ID="ResourceId" runat="server" /></dd>
            <dt>Line manager resource id</dt><dd><asp:Label ID="LineManagerResId" runat="server" /></dd>
            <dt>Light / list pick</dt><dd><asp:Label ID="OtherPicks" runat="server" /></dd>
            <dt>Comment</dt><dd><asp:Label ID="CommentText" runat="server" /></dd>
        </dl>
    </form>
</body>
</html>
