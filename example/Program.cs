// Stands in for iikoFront: creates the plug-in and disposes it, as the host does.
// It begins behind the host's licence check; no licence is checked, faked or keyed here.
using (new Plugin.Extension.FrontPlugin())
{
}
