// The namespace IDR that frmMain names in a using line; the first commit holds none of its types.
namespace IDR
{
}
