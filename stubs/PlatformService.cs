// Stand-in for the Platform web service (its server can't be had here); the client calls none of its methods.
namespace FENREREN.PlatformService
{
    public class PlatformService : StandInService
    {
    }
}
