using System;
using System.Globalization;
using System.Linq;
using Xunit;
using ZENLANIX.System;
using ZENLANIX.System.Attributes;
using ZENLANIX.System.Caching;
using ZENLANIX.System.Data;
using ZENLANIX.System.Data.BusinessObjects;
using ZENLANIX.System.Data.BusinessRules;
using ZENLANIX.System.Data.Services;
using ZENLANIX.System.Enums;
using ZENLANIX.System.Exceptions;
using ZENLANIX.System.Logging;
using ZENLANIX.System.Operation;
using ZENLANIX.System.Reflection;
using ZENLANIX.System.Utility;

namespace IPerVoice.Tests
{
    public class Person : BusinessObject
    {
        public string Name { get; set; }
        public string Code { get; set; }
        public int Age { get; set; }
        public int MinAge { get; set; }
        public string Id { get; set; }
        public string Key { get; set; }

        public Person()
        {
            AddRule(new ValidateRequired("Name"));
            AddRule(new ValidateLength("Code", 2, 3));
            AddRule(new ValidateRange("Age", 1, 99, ValidationOperator.GreaterThanEqual, ValidationDataType.Integer));
            AddRule(new ValidateCompare("Age", "MinAge", ValidationOperator.GreaterThanEqual, ValidationDataType.Integer));
            AddRule(new ValidateNumericId("Id"));
            AddRule(new ValidateGuidId("Key"));
        }
    }

    public enum Colour
    {
        [LocalizableDescription("Bright red", "Colour_Red")] Red,
        Blue
    }

    public class Service : BusinessService
    {
        public IOperationResult Fail(params string[] details) { return CreateValidationOperationResult(details.ToList()); }
        public IOperationResult Succeed() { return CreateSuccessfullOperationResult(); }
    }

    public class SystemTests
    {
        [Fact]
        public void BusinessRulesReportFormattedMessagesUntilValid()
        {
            // Each property breaks exactly one rule: an empty Name counts as missing, "ABCD" is
            // longer than 3, 120 is outside 1 to 99 and below MinAge 130, "0" is not accepted as a
            // numeric id and the empty GUID is not accepted as a GUID id.
            var person = new Person { Name = "", Code = "ABCD", Age = 120, MinAge = 130, Id = "0", Key = Guid.Empty.ToString() };
            Assert.False(person.Validate());
            // Messages come back in AddRule order and are compared verbatim, so their wording,
            // including the operator's enum name, follows the library's text.
            Assert.Equal(new[]
            {
                "A value is required for Name.",
                "The value in Code must have a length between 2 and 3.",
                "The value in Age must be between 1 and 99.",
                "The value in Age did not GreaterThanEqual the value in MinAge.",
                "The value in Id is not a valid numeric identifier.",
                "The value in Key is not a valid GUI identifier."
            }, person.ValidationErrors);

            // Validating again must clear the earlier errors rather than add to them.
            person.Name = "Anna"; person.Code = "01"; person.Age = 40; person.MinAge = 18; person.Id = "7"; person.Key = Guid.NewGuid().ToString();
            Assert.True(person.Validate());
            Assert.Empty(person.ValidationErrors);
        }

        [Fact]
        public void LogProviderWritesToTheConfiguredLog4NetLoggers()
        {
            var application = TestSetup.Capture("Application");
            var exceptions = TestSetup.Capture("Exception");
            Assert.IsType<ZENLANIX.System.Logging.Log4NetProvider>(Logger.LogProvider);

            Logger.LogProvider.WriteApplicationLog("site opened", LoggingLevel.Info);
            // The Debug entry must not reach the Application logger, and the Payment category
            // reaches neither captured logger.
            Logger.LogProvider.WriteApplicationLog("too fine", LoggingLevel.Debug);
            Logger.LogProvider.WriteExceptionLog("failed", new InvalidOperationException("boom"), LoggingLevel.Error);
            Logger.LogProvider.WriteLog("dropped", LoggingLevel.Info, LoggingCategory.Payment);

            Assert.Equal(new[] { "site opened" }, application.GetEvents().Select(e => e.RenderedMessage));
            // Only the exception entry reaches the Exception logger, with the exception object
            // attached.
            var logged = Assert.Single(exceptions.GetEvents());
            Assert.Equal("boom", logged.ExceptionObject.Message);
        }

        [Fact]
        public void CacheProviderIsTheConfiguredOne()
        {
            Assert.IsType<NullCacheProvider>(Cache.CacheProvider);
            // NullCacheProvider stores nothing: AddData reports failure and the key is never
            // found.
            Assert.False(Cache.CacheProvider.AddData("k", 1));
            Assert.False(Cache.CacheProvider.IsInCache("k"));
        }

        [Fact]
        public void GlobalizationReadsTheConfiguredCultures()
        {
            Assert.Equal("en-US", ZENLANIX.System.Globalization.Configuration.GetCulture().Name);
            Assert.Equal("en-US", ZENLANIX.System.Globalization.Configuration.GetUICulture().Name);
            // ThrowsAny also accepts derived types such as CultureNotFoundException.
            Assert.ThrowsAny<ArgumentException>(() => ZENLANIX.System.Globalization.Configuration.GetCulture("no-such-culture-xyz"));
        }

        [Fact]
        public void LoggedExceptionThrowsOnlyTheMatchingType()
        {
            var exceptions = TestSetup.Capture("Exception");
            // When the type argument differs from the given type, nothing is thrown and nothing is
            // logged.
            LoggedException.ThrowException<ArgumentException>("ignored", typeof(InvalidOperationException));
            Assert.Empty(exceptions.GetEvents());

            var thrown = Assert.Throws<InvalidOperationException>(() =>
                LoggedException.ThrowException<InvalidOperationException>("bad file", typeof(InvalidOperationException)));
            Assert.Equal("bad file", thrown.Message);
            // The exception is logged as well as thrown, with the same message.
            Assert.Equal("bad file", Assert.Single(exceptions.GetEvents()).RenderedMessage);
        }

        [Fact]
        public void UtilitiesConvertAndDescribe()
        {
            // Byte swap: 0x1234 becomes 0x3412 and 0x12345678 becomes 0x78563412.
            Assert.Equal(0x3412, Conversion.EndianUInt16Conversion(0x1234));
            Assert.Equal(0x78563412u, Conversion.EndianUInt32Conversion(0x12345678));
            // The bytes are read as hex digits: "1A0F" gives 0x1A0F, which is 6671.
            Assert.Equal(0x1A0F, Conversion.AsciiArrayToInt(new[] { (byte)'1', (byte)'A', (byte)'0', (byte)'F' }));
            Assert.True(Conversion.IsAssignableToType("42", typeof(int)));
            Assert.False(Conversion.IsAssignableToType("4x", typeof(int)));
            Assert.False(Conversion.IsAssignableToType("not-a-guid", typeof(Guid)));

            Colour colour;
            Assert.True(EnumConverter.TryParse("Blue", out colour));
            Assert.Equal(Colour.Blue, colour);
            // Parsing is case-sensitive.
            Assert.False(EnumConverter.TryParse("blue", out colour));
            Assert.Equal("Colour_Red", Colour.Red.ToResourceKey());
            Assert.Equal("Bright red", Colour.Red.ToDescription());
            // Without the attribute the description falls back to the member name.
            Assert.Equal("Blue", Colour.Blue.ToDescription());

            var failed = new Service().Fail("Name missing");
            Assert.False(failed.IsOperationSuccessfull);
            Assert.Equal(FailReason.Validation, failed.FailReason);
            Assert.Equal(new[] { "Name missing" }, failed.Details);
            Assert.Equal(OperationStatus.Success, new Service().Succeed().Status);

            // 21 rows at 10 per page round up to 3 pages.
            Assert.Equal(3, new PagingInfo(10, 1, true) { RowCount = 21 }.PagesCount);

            var original = new System.Collections.Generic.List<string> { "Anna" };
            var copy = ObjectCopyHelper.DeepCopy(original);
            Assert.NotSame(original, copy);
            Assert.Equal(original, copy);

            // The version read must equal this test assembly's version.
            Assert.Equal(typeof(SystemTests).Assembly.GetName().Version.ToString(), AssemblyAttributeAccessor.Version);
        }
    }
}
