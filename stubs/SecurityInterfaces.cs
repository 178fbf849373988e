// Stand-in for the outside SecurityInterfaces assembly, which this machine cannot have.
// It holds only the type names that ISecurityService uses; nothing calls a member.
namespace SecurityInterfaces
{
    /// <summary>
    /// Identifies an audit event passed to ISecurityService.AddAuditEvent.
    /// </summary>
    public enum AuditEventId
    {
    }

    /// <summary>
    /// Category of an audit event.
    /// </summary>
    public enum AuditEventCategory
    {
    }

    /// <summary>
    /// Severity of an audit event.
    /// </summary>
    public enum AuditEventSeverity
    {
    }
}
