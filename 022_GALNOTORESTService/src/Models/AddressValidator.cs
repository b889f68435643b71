/*
 * Validation attribute that fails a null value and otherwise passes the value's string form to the
 * IP address helper check.
 */
using System.ComponentModel.DataAnnotations;
using GALNOTO.REST.Service.Helpers;

namespace GALNOTO.REST.Service.Models
{
    public class AddressValidator : ValidationAttribute
    {
        public override bool IsValid(object value)
        {
            return value != null && IPAddressHelper.ValidateIPAddress(value.ToString());
        }
    }
}
