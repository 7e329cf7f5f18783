// Stand-in for PowerPoint's interop type, which comes with Office and no registry here serves:
// Global.ActivePresentation needs only the type; nothing calls a member of it.
namespace Microsoft.Office.Interop.PowerPoint
{
	public interface Presentation
	{
	}
}
