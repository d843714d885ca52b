<%@ Application Language="C#" CodeBehind="BPMDashboard/Global.asax.cs" Inherits="BPMDashboard.Global" %>
