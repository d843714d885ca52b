<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Test2.aspx.cs" Inherits="ZENTAVIO.BPM.Dashboard.Test2" %>
<!DOCTYPE html>
<html>
<head><title>Test2</title></head>
<body>
    <form id="form1" runat="server"></form>
</body>
</html>
