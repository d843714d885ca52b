<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="ReqList.ascx.cs" Inherits="ZENTAVIO.BPM.Dashboard.ReqList" %>
<asp:Panel ID="pnl" runat="server" CssClass="dbPopup">
    <asp:Label ID="lblHeader" runat="server" CssClass="dbPopupHdr" />
    <asp:GridView ID="dgrTasks" runat="server" AutoGenerateColumns="false" GridLines="None" OnRowDataBound="dgrTasks_RowDataBound">
        <Columns>
            <asp:TemplateField HeaderText="Task">
                <ItemTemplate><asp:Label ID="lblTaskName" runat="server" /></ItemTemplate>
            </asp:TemplateField>
            <asp:BoundField DataField="RequestID" HeaderText="Request" />
            <asp:BoundField DataField="RequestedFor" HeaderText="Requested for" />
            <asp:TemplateField HeaderText="Summary">
                <ItemTemplate><%# HttpUtility.HtmlEncode(ZENTAVIO.BPM.Dashboard.Util.Helper.TrimField((string)Eval("Summary"), SummaryLength)) %></ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
</asp:Panel>
