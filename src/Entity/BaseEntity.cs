namespace Lottery.Entity
{
    /// <summary>
    /// Base of every entity that a Repository stores.
    /// </summary>
    public abstract class BaseEntity
    {
    }
}
