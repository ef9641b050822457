/*
 * Checks how the account request and response classes map to JSON: the camel-case names they write
 * and read, and the rule that a null, empty or failing Result counts as an error. It also covers
 * UTF-8 decoding of streamed file data, and that some requests keep path values out of their body
 * while the profile update writes its namespace. The last test checks the labelled ToString of the
 * analytics response. Each test builds objects directly and compares Newtonsoft.Json output or
 * parsed values.
 */
using System.Text;
using BattleTech.Common.Events;
using Newtonsoft.Json;
using Xunit;

namespace BattleTech.Common.Tests
{
	public class AccountMessageTests
	{
		[Fact]
		public void AccountMessagesUseTheirWireNames()
		{
			var create = new CreateParadoxAccountAsync
			{
				Email = "pilot@example.com",
				Password = "secret",
				Details = new ParadoxUserDetails { FirstName = "Ada", DateOfBirth = "1990-01-01" },
				Options = new ParadoxUserOptions { MarketingPermission = true }
			};

			var json = JsonConvert.SerializeObject(create);
			var info = JsonConvert.DeserializeObject<GetBasicAccountInformationResponse>("{\"result\":\"OK\",\"email\":\"pilot@example.com\",\"isEmailVerified\":true}");
			// The details JSON uses the key isEmailedVerified, and the assertion below expects it
			// to set IsEmailVerified, so that spelling is the name the class reads.
			var details = JsonConvert.DeserializeObject<ParadoxAccountDetails>("{\"isEmailedVerified\":true}");

			// This Contains check fixes the order of email then password in the output, not only
			// the names.
			Assert.Contains("\"email\":\"pilot@example.com\",\"password\":\"secret\"", json);
			Assert.Contains("\"details\":{\"firstName\":\"Ada\"", json);
			Assert.Contains("\"dateOfBirth\":\"1990-01-01\"", json);
			Assert.Contains("\"options\":{\"marketingPermission\":true}", json);
			// Reading the same text back shows that the nested details object is read under the
			// same names it is written with.
			Assert.Equal("Ada", JsonConvert.DeserializeObject<CreateParadoxAccountAsync>(json).Details.FirstName);
			Assert.True(info.IsEmailVerified);
			Assert.False(info.IsError);
			Assert.True(details.IsEmailVerified);
		}

		/// <summary>
		/// Null and empty both count as errors, and so does "failure". Of these cases, only
		/// "Success" clears IsError, and both response classes follow the same rule.
		/// </summary>
		[Theory]
		[InlineData(null, true)]
		[InlineData("", true)]
		[InlineData("failure", true)]
		[InlineData("Success", false)]
		public void IsErrorForEmptyResultOrFailure(string result, bool isError)
		{
			Assert.Equal(isError, new ParadoxResponseBase { Result = result }.IsError);
			Assert.Equal(isError, new GetParadoxGameProfileResponse { Result = result }.IsError);
		}

		[Fact]
		public void StreamingResponseDecodesDataAsUtf8()
		{
			var response = new ReadFileParadoxResponse();
			// With Data unset, ToJson returns an empty string rather than throwing.
			Assert.Equal(string.Empty, response.ToJson());

			response.Data = Encoding.UTF8.GetBytes("{\"mech\":\"Atlas ü\"}");
			Assert.Equal("{\"mech\":\"Atlas ü\"}", response.ToJson());
		}

		[Fact]
		public void PathValuesStayOutOfTheBody()
		{
			// The file write and session-token requests serialize to an empty object even with
			// their values set. The profile update still writes its namespace, so which values
			// stay out of the body differs per class.
			Assert.Equal("{}", JsonConvert.SerializeObject(new WriteFileParadoxAsync { Namespace = "ns", FilePath = "save.json" }));
			Assert.Equal("{}", JsonConvert.SerializeObject(new QueryParadoxSessionTokenAsync { UserId = "user", Namespace = "ns" }));
			Assert.Equal("{\"namespace\":\"ns\",\"username\":\"pilot\"}", JsonConvert.SerializeObject(new UpdateParadoxGameProfileAsync { Namespace = "ns", Username = "pilot" }));
		}

		[Fact]
		public void ListResponseStartsEmpty()
		{
			Assert.Empty(new ListFilesParadoxResponse().List);
		}

		[Fact]
		public void AnalyticsResponseToStringLabelsEachValue()
		{
			var response = new ReportParadoxAnalyticsResponse { Result = "Failure", ErrorCode = "408", ErrorMessage = "Timeout", message = "retry" };

			// The labels are fixed text, and the lower-case message field prints under the label
			// Message.
			Assert.Equal("Result:Failure, ErrorCode:408, ErrorMessage:Timeout, Message:retry", response.ToString());
		}
	}
}
