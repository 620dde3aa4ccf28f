/*
 * Record type for quantity imports; it declares no members.
 */
namespace EntityServices.Models
{
    public class QtyImportRecord
    {

    }
}
