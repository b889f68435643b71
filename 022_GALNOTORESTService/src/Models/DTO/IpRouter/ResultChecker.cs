/*
 * Holds three flags describing a set of results: all values false, all values true, and at least
 * one null value present. Each setter stores its flag as given, without checking it against the
 * other two. The parameterless constructor leaves all three false.
 */
namespace GALNOTO.REST.Service.Models.DTO.IpRouter
{
    public class ResultChecker
    {
        private bool isAllFalse;
        private bool isAllTrue;
        private bool isNullValueExist;

        public bool IsAllFalse { get => isAllFalse; set => isAllFalse = value; }
        public bool IsAllTrue { get => isAllTrue; set => isAllTrue = value; }
        public bool IsNullValueExist { get => isNullValueExist; set => isNullValueExist = value; }    

        public ResultChecker()
        {
            
        }

        public ResultChecker(bool isAllFalse, bool isAllTrue, bool isNullValueExist)
        {
            this.IsAllFalse = isAllFalse;
            this.IsAllTrue = isAllTrue;
            this.IsNullValueExist = isNullValueExist;
        }
    }
}
