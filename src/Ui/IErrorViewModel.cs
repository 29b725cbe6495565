/*
 * A finish-page contract extended with the error message that the error page shows.
 */
namespace Bootstrapper.UI
{
    public interface IErrorViewModel : IFinishViewModel
    {
        #region Properties #################################################
        string ErrorMessage { get; }
        #endregion Properties ##############################################
    }
}
