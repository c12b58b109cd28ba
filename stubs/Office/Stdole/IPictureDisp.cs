// Stand-in for OLE's picture interface (stdole.IPictureDisp): the picture a command bar button shows.
namespace stdole
{
    public interface IPictureDisp
    {
    }
}
