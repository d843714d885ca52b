<%-- A form page on Site.Master. --%>
<%@ Page Language="C#" MasterPageFile="~/Site.Master" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">Form</asp:Content>
