/*
 * Uses reflection to check ServiceFactory's shape. It must declare sixteen public instance
 * methods, each returning an abstract type whose declared public members are all abstract methods.
 */
using System.Linq;
using System.Reflection;
using Xunit;

namespace Veldazo.Tests
{
	public class ServiceFactoryTests
	{
		[Fact]
		public void EveryAccessorHandsOutAnAbstractContract()
		{
			MethodInfo[] accessors = typeof(ServiceFactory).GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
			Assert.Equal(16, accessors.Length);

			foreach (System.Type service in accessors.Select(accessor => accessor.ReturnType))
			{
				Assert.True(service.IsAbstract, service.Name);
				foreach (MemberInfo member in service.GetMembers(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly))
					Assert.True(member is MethodInfo { IsAbstract: true }, service.Name + "." + member.Name);
				// Every returned type except LoginService must derive from BaseService, and
				// LoginService must not.
				Assert.Equal(service != typeof(LoginService), service.IsSubclassOf(typeof(BaseService)));
			}
		}
	}
} // namespace
