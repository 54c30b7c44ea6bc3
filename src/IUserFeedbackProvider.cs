/*
 * Each send returns the provider itself, so messages chain in one expression.
 */
namespace PriviTix.Model
{
    public interface IUserFeedbackProvider
    {
        IUserFeedbackProvider SendMessage(string message);
        IUserFeedbackProvider SendIncrementMessage(string message);
        int TotalSteps { get; set; }
    }
}
