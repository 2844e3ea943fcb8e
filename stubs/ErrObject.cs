// Stand-in for the VBA runtime's Err object (VBA.ErrObject), which no NuGet package serves.
// _xnErrors.Monitoring only passes it on to the NorvoRa COM server, so it has no members.
namespace VBA
{
    public interface ErrObject
    {
    }
}
