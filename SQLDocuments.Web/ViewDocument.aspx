<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ViewDocument.aspx.cs" Inherits="SQLDocuments.Web.ViewDocument" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>View Document</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="lblError" runat="server" />
    </form>
</body>
</html>
