<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Test.aspx.cs" Inherits="ZENTAVIO.BPM.Dashboard.Test" %>
<!DOCTYPE html>
<html>
<head><title>Test</title></head>
<body>
    <form id="form1" runat="server"></form>
</body>
</html>
