/*
 * Carries one read-only flag, set at construction, that says whether a previewed bind would result
 * in different clock domains.
 */
using System;
using Model.Utils;

namespace Model.Controller
{
    public class PreviewBindEventArgs : EventArgs
    {
        bool _willResultInDifferentClockDomains;
        public PreviewBindEventArgs(bool differentDomains)
        {
            _willResultInDifferentClockDomains = differentDomains;
        }

        public bool WillResultInDifferentClockDomains { get => _willResultInDifferentClockDomains; }
    }
}
