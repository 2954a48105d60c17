/*
 * A stored template row holding only an int Id and a Name.
 */
namespace Lottery.Entity.Template
{
    /// <summary>
    /// 模板
    /// </summary>
    public class TemplateInfo : BaseEntity
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
