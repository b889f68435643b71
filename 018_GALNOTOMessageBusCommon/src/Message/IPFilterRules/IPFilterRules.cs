namespace GALNOTO.MessageBus.Common.Message.IPFilterRules
{
    using System;
    using System.Collections.Generic;
    using System.Linq;


    /// <summary>
    /// Base node of an IP filter rule tree. A range holds children, and a group address is a leaf.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(IPFilterRuleJsonConverter))]
    public abstract class AbstractIPFilterRule
    {
        /// <summary>
        /// Address starts empty rather than null, so string use of it needs no null check. Each new rule gets its own
        /// Id, by which the checked states are set and cached (IpRouterService).
        /// </summary>
        public AbstractIPFilterRule() { this.Address = string.Empty; this.Id = Guid.NewGuid(); }

        public Guid Id { get; set; }

        /// <summary>
        /// Group or IP Node address.
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// Protocol name from <see cref="KnxEndpointIpProtocol.Protocol"/>
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Grants or deny <see cref="KnxEndpointIpProtocol.Read"/>,
        /// <see cref="KnxEndpointIpProtocol.Write"/>
        /// </summary>
        public bool? IsChecked { get; set; }

        /// <summary>
        /// Checks invariants if this is the root Node.
        /// </summary>
        public virtual void VerifyState() { }

        /// <summary>
        /// <inheritdoc cref="IsChecked" path="/summary"/>
        /// if all children are same set <see cref="IsChecked"/> to this value
        /// Otherwise set <see cref="IsChecked"/> to null.
        /// </summary>
        protected internal virtual bool? VerifyIsChecked() { return this.IsChecked; }

        /// <summary>
        /// Prints the node fields only. Ranges override this to print their children instead.
        /// </summary>
        public override string ToString() {
            return
                $"{nameof(Id)}: {this.Id} , {nameof(this.Address)}: {this.Address} , {nameof(this.Description)}: {this.Description} , {nameof(this.IsChecked)}: {this.IsChecked}";
        }
    }

    /// <summary>
    /// Leaf node. It keeps the base VerifyIsChecked, which returns IsChecked as it is.
    /// </summary>
    public class GroupAddressIPFilterRule : AbstractIPFilterRule
    {
        public GroupAddressIPFilterRule() { }

        /// <summary>Rule for one group address of a project, checked (let through) at first.</summary>
        public GroupAddressIPFilterRule(GALNOTO.MessageBus.Common.Models.Project.GroupAddressDTO groupAddress)
        {
            Address = groupAddress.Address;
            Description = groupAddress.Description;
            IsChecked = true;
        }
    }

    /// <summary>
    /// Inner node whose IsChecked is derived from its children by VerifyIsChecked.
    /// </summary>
    public class RangeIPFilterRule : AbstractIPFilterRule
    {
        /// <summary>
        /// Children starts as an empty list, so a new range counts as a leaf until children are
        /// added.
        /// </summary>
        public RangeIPFilterRule() { this.Children = new List<AbstractIPFilterRule>(); }

        /// <summary>
        /// Nested <see cref="AbstractIPFilterRule"/>
        /// </summary>
        public List<AbstractIPFilterRule> Children { get; set; }

        /// <summary>
        /// Call this on the root. It walks the whole tree and rewrites IsChecked on every range
        /// below.
        /// </summary>
        public override void VerifyState() { this.VerifyIsChecked(); }

        /// <inheritdoc cref="AbstractIPFilterRule.IsChecked" />
        /// <inheritdoc cref="AbstractIPFilterRule.VerifyIsChecked" />
        
        protected internal override bool? VerifyIsChecked() {
            // do not check leaf's
            if (!this.Children.Any())
            {
                // A range with no children keeps whatever IsChecked it already has.
                return this.IsChecked;
            }

            List<AbstractIPFilterRule> children = this.Children;

            // otherwise check if all children have the same IsChecked property
            if (children.Select(x => x.VerifyIsChecked()).Distinct().Count() > 1)
            {
                this.IsChecked = null;
            }
            else
            {
                // Every child agrees here, so the first child's already updated value stands for
                // all of them.
                this.IsChecked = this.Children.First().IsChecked;
            }
            
            return this.IsChecked;
        }

        public override string ToString() {
            return
                $"{nameof(this.Children)}: {string.Join(", ", this.Children)}";
        }
    }
}
