namespace WebSiteAdminTool.Common.Interfaces
{
    public interface IValidatable
    {
        /// <summary>
        /// Checks the object against its business rules.
        /// </summary>
        bool Validate();
    }
}
