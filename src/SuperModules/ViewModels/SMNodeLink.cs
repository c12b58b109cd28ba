/*
 * Holds one link from a source node's connector to a target node's connector, identified by node
 * ID and connector name.
 */
namespace TeamMateVSTO.SuperModules.ViewModels
{
    public class SMNodeLink
    {
        public SMNodeLink()
        {
            // Order starts at 1 unless a caller sets it.
            Order = 1;
        }
        public int TargetNodeID { get; set; }
        public string TargetConnectName { get; set; }
        public string SourceConnectorName { get; set; }
        public int SourceNodeID { get; set; }
        public int Order { get; set; }
    }
}
