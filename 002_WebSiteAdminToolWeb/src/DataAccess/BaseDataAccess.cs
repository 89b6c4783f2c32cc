/*
 * Base for data access classes: subclasses supply ApplicationName to scope their queries, and
 * GetDataContext opens a new Entity Framework context on each call.
 */
using System;
using System.Configuration;

namespace WebSiteAdminTool.Web.DataAccess
{
    public class BaseDataAccess
    {
        public virtual string ApplicationName { get { throw new NotImplementedException(); } }

        protected AspNetSecurityEntities GetDataContext()
        {
            return new AspNetSecurityEntities(ConfigurationManager.ConnectionStrings["AspNetSecurityEntities"].ConnectionString);
        }
    }
}
