/*
 * These xUnit facts check the hex output of MD5Lib, the order-blind pair comparer, NoCache, the
 * JSON text of JsonObjectFormatter, the exception hierarchy and ServiceLocator lookups. The small
 * types declared above exist only to feed those facts. The ServiceLocator fact needs the running
 * configuration to map "echoService" to EchoService.
 */
using System;
using System.Collections.Generic;
using Selnotec.Cache;
using Selnotec.Common;
using Selnotec.DataStructure;
using Xunit;

namespace Selnotec.Tests
{
    public interface IEchoService
    {
    }

    public class EchoService : IEchoService
    {
    }

    public class OrderNotFoundException : DomainException
    {
        public OrderNotFoundException(string message) : base(message) { }
    }

    public class PaymentRefusedException : ServiceException
    {
        public PaymentRefusedException(string message) : base(message) { }
    }

    public class SelfReferring
    {
        public SelfReferring Self;
    }

    public class CommonTests
    {
        [Fact]
        public void EncryptGivesUpperCaseHexMd5()
        {
            Assert.Equal("5D41402ABC4B2A76B9719D911017C592", MD5Lib.Encrypt("hello"));
        }

        [Fact]
        public void PairsWithSwappedValuesAreOneEntry()
        {
            var set = new HashSet<Pair<string, string>>(new PairPositionIndependentEqualityComparerString());
            set.Add(new Pair<string, string>("a", "b"));
            set.Add(new Pair<string, string>("b", "a"));
            set.Add(new Pair<string, string>("a", "c"));
            set.Add(new Pair<string, string>("a", "a"));
            set.Add(new Pair<string, string>("b", "b"));
            set.Add(new Pair<string, string>("a", null));
            // Six adds give five entries because ("a","b") and ("b","a") compare equal. The pair
            // ("a",null) also shows that the comparer accepts a null member.
            Assert.Equal(5, set.Count);
        }

        [Fact]
        public void NoCacheCachesNothing()
        {
            ICache cache = new NoCache();
            int calls = 0;
            cache.Get("key", () => ++calls);
            // The first Get runs its factory and sets calls to 1. Nothing is stored, so this Get
            // runs the factory again and returns 2.
            Assert.Equal(2, cache.Get("key", () => ++calls));
            cache.Set("key", "value");
            // The Set above is discarded, so a typed Get with no factory returns null.
            Assert.Null(cache.Get<string>("key"));
        }

        [Fact]
        public void FormatGivesJson()
        {
            var pair = new Pair<string, int>("a", 1);
            Assert.Equal("{\"first\":\"a\",\"second\":1}", new JsonObjectFormatter().Format(null, pair, null));
        }

        [Fact]
        public void FormatGivesTheErrorForAnObjectJsonRefuses()
        {
            var loop = new SelfReferring();
            loop.Self = loop;
            // Format must return the serializer's error text as a string rather than throw, or
            // this assertion could not run.
            Assert.Contains("Self referencing loop", new JsonObjectFormatter().Format(null, loop, null));
        }

        [Fact]
        public void OwnExceptionsAreCaughtAsBusinessExceptions()
        {
            // Both exceptions are caught as BusinessException, so DomainException and
            // ServiceException must derive from it, and the message must pass through unchanged.
            Assert.Equal("no order", Assert.ThrowsAny<BusinessException>(new Action(() => throw new OrderNotFoundException("no order"))).Message);
            Assert.Equal("refused", Assert.ThrowsAny<BusinessException>(new Action(() => throw new PaymentRefusedException("refused"))).Message);
        }

        [Fact]
        public void ServiceLocatorFindsConfiguredObjects()
        {
            ServiceLocator.Init();
            IEchoService service = ServiceLocator.GetService<IEchoService>();
            Assert.IsType<EchoService>(service);
            // The lookup by class, and the one by id below, both return the very instance resolved
            // through the interface, so each object is created once and shared.
            Assert.Same(service, ServiceLocator.GetObject<EchoService>());
            Assert.Same(service, ServiceLocator.GetObject<EchoService>("echoService"));
        }

        [Fact]
        public void GetServiceRefusesATypeNotNamedAsAnInterface()
        {
            // A class type argument, rather than an interface, makes GetService throw
            // InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => ServiceLocator.GetService<EchoService>());
        }
    }
}
