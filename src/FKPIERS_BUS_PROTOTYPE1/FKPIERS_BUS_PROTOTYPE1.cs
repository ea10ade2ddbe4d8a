// The namespace FKPIERS_BUS_PROTOTYPE1 that frmkhachhang_sua names in a using line; the first commit holds none of its types.
namespace FKPIERS_BUS_PROTOTYPE1
{
}
