/*
 * Holds a template record's Id and Name, stored through ITrendToolTemplateService.
 */
namespace Lottery.Entity.TrendTool
{
    /// <summary>
    /// reg模板
    /// </summary>
    public class TrendToolTemplateInfo : BaseEntity
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
