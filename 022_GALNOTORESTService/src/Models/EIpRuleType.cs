namespace GALNOTO.REST.Service.Models
{
    /// <summary>Which filter-rule tree of the IP router a change belongs to.</summary>
    public enum EIpRuleType
    {
        InboundFilterRule,
        OutboundFilterRule
    }
}
