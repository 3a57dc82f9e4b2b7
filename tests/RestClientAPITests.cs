/*
 * Exercises RestClientAPI end to end against the service at PROJECT_SERVICE_URL with one fixed
 * account. Most tests start from LoggedInClient, which fails the test with the client's
 * ErrorMessage when log-in is refused. Each client is disposed by its using block. The tests show
 * two failure channels: typed calls return a response whose Message holds the reason, while the
 * generic get returns a false flag and leaves its reason only in client.ErrorMessage.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RbmCommon.Rest;
using RbmCommon.Rest.Models;
using RbmCommon.Rest.Requests;
using RbmCommon.Rest.Responses;
using Xunit;

namespace RbmCommon.Tests
{
    /// <summary>
    /// Runs against the stand-in service that the test command starts with this account and points
    /// PROJECT_SERVICE_URL at.
    /// </summary>
    public class RestClientAPITests
    {
        /// <summary>
        /// One request object is shared by all tests; it is only read.
        /// </summary>
        private static readonly LogInRequest Account = new LogInRequest { Username = "tester@example.com", Password = "secret" };

        private static async Task<RestClientAPI> LoggedInClient()
        {
            var client = new RestClientAPI();
            // The assertion message is the client's ErrorMessage, so a failed log-in reports the
            // service's reason.
            Assert.True((await client.ExecuteLoginRequestAsync(Account)).IsValidReponse, client.ErrorMessage);
            return client;
        }

        [Fact]
        public async Task LogInGivesTheUsersProjectsAndAValidToken()
        {
            // The id is kept outside the first using so the second session can look for it.
            int id;
            using (var client = await LoggedInClient())
            {
                Assert.True(client.IsValidToken);
                id = (await client.ExecutePostRequestAsync<ProjectCreateResponse>("projects", new ProjectCreateRequest { Name = "Listed" })).Project.Id;
            }

            // A fresh client shows the project list comes back in the log-in response itself, not
            // from state left in the first client.
            using (var client = new RestClientAPI())
            {
                var response = await client.ExecuteLoginRequestAsync(Account);

                Assert.True(response.IsValidReponse);
                Assert.Equal(Account.Username, response.Username);
                Assert.Contains(response.Projects, p => p.Id == id && p.Title == "Listed");
            }
        }

        [Fact]
        public async Task LogInWithWrongPasswordFails()
        {
            using (var client = new RestClientAPI())
            {
                var response = await client.ExecuteLoginRequestAsync(new LogInRequest { Username = Account.Username, Password = "wrong" });

                Assert.False(response.IsValidReponse);
                // A refused log-in must leave no valid token, and the same message must appear
                // both on the response and on the client.
                Assert.False(client.IsValidToken);
                Assert.Equal("Incorrect username or password", response.Message);
                Assert.Equal(response.Message, client.ErrorMessage);
            }
        }

        [Fact]
        public async Task CallsBeforeLogInAreNotSent()
        {
            using (var client = new RestClientAPI())
            {
                // Without a log-in, typed post and get calls report "Token expired" on the
                // response.
                var post = await client.ExecutePostRequestAsync<ProjectCreateResponse>("projects", new ProjectCreateRequest { Name = "Never" });
                Assert.False(post.IsValidReponse);
                Assert.Equal("Token expired", post.Message);

                Assert.Equal("Token expired", (await client.ExecuteGetRequestAsync<ProjectCreateResponse>("projects/1")).Message);

                // The generic get reports a token failure differently: a false flag and "Invalid
                // Token" in ErrorMessage.
                var list = await client.ExecuteGetRequestGenericAsync<List<ProjectModel>>("projects");
                Assert.False(list.Item1);
                Assert.Equal("Invalid Token", client.ErrorMessage);
            }
        }

        [Fact]
        public async Task CreatedProjectIsReadBackByBothGetForms()
        {
            using (var client = await LoggedInClient())
            {
                var created = await client.ExecutePostRequestAsync<ProjectCreateResponse>("projects", new ProjectCreateRequest { Name = "Library", Owner = "Tester" });
                Assert.True(created.IsValidReponse, created.Message);
                Assert.Equal("Library", created.Project.Title);

                // The typed get by id and the generic list get must both find the new project.
                var read = await client.ExecuteGetRequestAsync<ProjectCreateResponse>("projects/" + created.Project.Id);
                Assert.True(read.IsValidReponse);
                Assert.Equal("Library", read.Project.Title);

                var list = await client.ExecuteGetRequestGenericAsync<List<ProjectModel>>("projects");
                Assert.True(list.Item1);
                Assert.Contains(list.Item2, p => p.Id == created.Project.Id);

                // Any serializable body can be posted. This one is an anonymous object with a
                // lower-case name field naming a catalogue variant.
                var material = await client.ExecutePostRequestAsync<MaterialCreateResponse>("materials", new { name = "Clay, Brick_HSC" });
                Assert.True(material.IsValidReponse, material.Message);
            }
        }

        [Fact]
        public async Task FailedCallsSetTheErrorMessage()
        {
            using (var client = await LoggedInClient())
            {
                // The id is expected to be unused, and the service's message includes it.
                var missing = await client.ExecuteGetRequestAsync<ProjectCreateResponse>("projects/999999");
                Assert.False(missing.IsValidReponse);
                Assert.Equal("Project 999999 not found", client.ErrorMessage);

                // A path outside the API fails the generic get with ErrorMessage set to "Not
                // Found".
                var page = await client.ExecuteGetRequestGenericAsync<List<ProjectModel>>("/index.html");
                Assert.False(page.Item1);
                Assert.Equal("Not Found", client.ErrorMessage);

                // A request with no Name is refused, and the service's reason is copied into
                // ErrorMessage.
                var unnamed = await client.ExecutePostRequestAsync<ProjectCreateResponse>("projects", new ProjectCreateRequest());
                Assert.False(unnamed.IsValidReponse);
                Assert.Equal("Project name is missing", client.ErrorMessage);
            }
        }
    }
}
