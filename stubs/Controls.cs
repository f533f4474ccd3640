// Stand-in for the web runtime that loads the callout classes: the control type its screens hand out.
namespace Ramco.VW.RT.Web.Controls
{
    public interface IControl
    {
    }
}
