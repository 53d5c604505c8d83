using System;

namespace IxnoLin
{
    /// <summary>
    /// Who a call is made for: the context id, the client and the user.
    /// </summary>
    public interface IContext
    {
        Guid ContextId { get; }

        Nullable<int> ClientId { get; }

        Nullable<int> UserId { get; }
    }
}
