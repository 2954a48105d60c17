/*
 * Plain repositories for template records and template types, with nothing added to IRepository.
 */
using Lottery.Entity.Template;

namespace Lottery.Interface.Infrastructure.Template
{
    public interface ITemplateService : IRepository<TemplateInfo>
    {
    }

    public interface ITemplateTypeService : IRepository<TemplateTypeInfo>
    {
    }
}
