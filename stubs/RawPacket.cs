// Stand-in for RawPacket of the outside WELVIVIK.CMC packet library, which cannot be had here.
namespace WELVIVIK.CMC.Rawpacket
{
    public class RawPacket
    {
    }
}
