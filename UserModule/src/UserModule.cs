/*
 * Prism module entry point whose Initialize method does no work.
 */
using Microsoft.Practices.Prism.Modularity;

namespace UserModule
{
    public class UserModule : IModule
    {
        public void Initialize()
        {
        }
    }
}
