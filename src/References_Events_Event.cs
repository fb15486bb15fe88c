namespace Microsoft.Office.Interop.Access
{
}
