/*
 * Reports user feedback to Sentry: captures a message event, links the feedback to that event's
 * id, fills in a placeholder when no contact email is given, then sends the feedback.
 */
using System.Threading.Tasks;
using Model.UserFeedback;
using Sentry;

namespace TelbeVo.Services
{
    public class UserFeedbackService : IUserFeedbackService
    {
        public Task ReportFeedback(SentryFeedback feedback)
        {
            feedback.AssociatedEventId = SentrySdk.CaptureMessage("New user feedback is available");

            if (string.IsNullOrWhiteSpace(feedback.ContactEmail))
            {
                feedback.ContactEmail = "-- no mail provided --";
            }

            SentrySdk.CaptureFeedback(feedback);

            return Task.CompletedTask;
        }
    }
}
