<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="JalleMex.Reports.Warehouse.sm.Default" ContentType="application/pdf" %>
<form id="form1" runat="server"></form>
