/*
 * Bundles an identification step's callbacks, one receiving the authenticated user and one for
 * cancel, plus a message-visibility flag.
 */
using System;
using System.Threading.Tasks;

namespace BeltaRix.MobileTenko.Models
{
    public class IdentificationParameter
    {
        public Func<AuthenticatedUser, Task> AuthenticatedAction { get; set; }
        public Func<Task> CancelAction { get; set; }
        public bool IsVisibleExecutionMessage { get; set; }
    }
}
