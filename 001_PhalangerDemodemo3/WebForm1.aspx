<%@ Page Language="C#" AutoEventWireup="true" Inherits="PhalangerDemo.demo3.WebForm1" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>WebForm1</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:TextBox ID="txtNum1" runat="server" />
        <asp:Label ID="Label1" runat="server" Text="+" />
        <asp:TextBox ID="txtNum2" runat="server" />
        <asp:Button ID="btnAdd" runat="server" Text="=" OnClick="btnAdd_Click" />
        <asp:TextBox ID="txtRes" runat="server" />
    </form>
</body>
</html>
