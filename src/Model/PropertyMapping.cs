/*
 * PropertyMapping adds no members and reuses everything from PropertyNomalisation.
 */
namespace TeamMateVSTO.Model
{
    public class PropertyMapping : PropertyNomalisation
    {
    }
}
