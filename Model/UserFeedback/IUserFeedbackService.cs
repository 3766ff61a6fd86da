/*
 * Sends user feedback, given as a Sentry feedback object, asynchronously.
 */
using Sentry;

namespace Model.UserFeedback;

public interface IUserFeedbackService
{
    Task ReportFeedback(SentryFeedback feedback);
}
