/*
 * Ends the agent for the "shutdown" action; Environment.Exit stops the process, so Execute never
 * sends a reply.
 */
using System;
using System.Windows.Forms;
using JetBrains.Annotations;

namespace IxnoLin.LocalAgent.WebServer.Controllers.CustomRequest
{
    public class ShutdownCustomRequest : CustomRequest
    {
        [CanBeNull]
        public override IViewModelResponse Run()
        {
            Application.Exit();

            Environment.Exit(1);
            return null;
        }
    }
}
