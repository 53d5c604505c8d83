using System;

namespace IxnoLin.LocalAgent
{
    public class Context : IContext
    {
        /// <summary>
        /// Each new instance gets a freshly generated ContextId, while ClientId and UserId stay
        /// null until a Set overload is called.
        /// </summary>
        public Context()
        {
            ContextId = Guid.NewGuid();
        }

        private Guid _contextid;
        public Guid ContextId
        {
            get { return _contextid; }
            private set { _contextid = value; }
        }

        private int? _clientid;
        public int? ClientId
        {
            get { return _clientid; }
            // Code outside this class and its subclasses can change ClientId and UserId only
            // through the Set overloads.
            protected set { _clientid = value; }
        }

        private int? _userid;
        public int? UserId
        {
            get { return _userid; }
            protected set { _userid = value; }
        }

        /// <summary>
        /// Overwrites all three values together, so after any call ClientId and UserId are
        /// non-null.
        /// </summary>
        public void Set(Guid contextId, int clientId, int userId)
        {
            ContextId = contextId;
            ClientId = clientId;
            UserId = userId;
        }

        /// <summary>
        /// Discards the current ContextId and replaces it with a new Guid.
        /// </summary>
        public void Set(int clientId, int userId)
        {
            Set(Guid.NewGuid(), clientId, userId);
        }
    }
}
