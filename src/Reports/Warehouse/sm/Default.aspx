<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="JalleMex.Reports.Warehouse.sm.Default" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Supply order</title>
</head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
