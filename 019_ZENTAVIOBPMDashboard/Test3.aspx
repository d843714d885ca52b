<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Test3.aspx.cs" Inherits="ZENTAVIO.BPM.Dashboard.Test3" %>
<!DOCTYPE html>
<html>
<head><title>Test3</title></head>
<body>
    <form id="form1" runat="server"></form>
</body>
</html>
