/*
 * Carries a pass/fail flag and, optionally, an error text that describes the failure.
 */
namespace GALNOTO.Logic.Domain.Model
{
    public class TestResult
    {
        private bool isSuccess;

        public bool IsSuccess
        {
            get { return isSuccess; }
            set { isSuccess = value; }
        }

        private string errorMessage;

        public string ErrorMessage
        {
            get { return errorMessage; }
            set { errorMessage = value; }
        }

        /// <summary>
        /// ErrorMessage stays null here, so readers must allow for a failed result that has no
        /// message.
        /// </summary>
        public TestResult(bool isSuccess)
        {
            IsSuccess = isSuccess;
        }

        public TestResult(bool isSuccess, string errorMessage)
        {
            IsSuccess = isSuccess;
            ErrorMessage = errorMessage;
        }
    }
}
