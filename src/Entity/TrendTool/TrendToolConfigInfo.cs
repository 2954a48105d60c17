/*
 * A stored tool configuration row holding an int Id and a Name.
 */
namespace Lottery.Entity.TrendTool
{
    /// <summary>
    /// 工具箱配置
    /// </summary>
    public class TrendToolConfigInfo : BaseEntity
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
