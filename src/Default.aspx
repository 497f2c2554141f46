<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="BasicAspx2.Default" Trace="true" %>
<html>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
