// Stand-in for the screen runtime's control types. The page only names them and returns null,
// so they are empty here.
namespace Ramco.VW.RT.Web.Controls
{
    public interface IControl
    {
    }

    public interface IGlobalVariable
    {
    }
}
