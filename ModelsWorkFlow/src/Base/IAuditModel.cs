namespace Models.Base
{
    /// <summary>
    /// Marks a model whose table is audited. Nothing calls a member through it, so it declares none.
    /// </summary>
    public interface IAuditModel
    {
    }
}
