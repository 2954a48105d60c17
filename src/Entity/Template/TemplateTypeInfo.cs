/*
 * A stored category row holding only an int Id and a Name.
 */
namespace Lottery.Entity.Template
{
    /// <summary>
    /// 模板分类
    /// </summary>
    public class TemplateTypeInfo : BaseEntity
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
