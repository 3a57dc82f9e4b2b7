/*
 * Scores four sample elements, then uses one RestClientAPI to log in, create a project and list
 * projects. Each element's ReusePotentialIndicator gets all eight criteria set to 0.75 before
 * TotalRPScore is read and banded by RoundForReport, so the printed scores compare materials and
 * conditions at equal criteria. The post and the list are sent only after a valid log-in; a
 * refused log-in returns 1 at once. The exit code is 0 only when both the project post and the
 * list get succeed.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RbmCommon.Helpers;
using RbmCommon.Models;
using RbmCommon.Rest;
using RbmCommon.Rest.Models;
using RbmCommon.Rest.Requests;
using RbmCommon.Rest.Responses;

namespace Example
{
    /// <summary>
    /// Scores a few elements built from catalogue materials, then logs in to the project service
    /// (PROJECT_SERVICE_URL), creates a project and lists the user's projects.
    /// Usage: Example.exe USERNAME PASSWORD
    /// </summary>
    public static class Program
    {
        public static async Task<int> Main(string[] args)
        {
            // Elements 1 and 4 share the plain brick and differ only in condition. Element 2 is
            // the brick's "_HSC" variant and element 3 is a hazardous base material.
            // ElementCondition is left unset on the first three, and the print below shows that as
            // Regular.
            var elements = new[]
            {
                new ElementInfo { ElementId = 1, Material = MaterialProvider.GetRbimMaterial("Clay, Brick") },
                new ElementInfo { ElementId = 2, Material = MaterialProvider.GetRbimMaterial("Clay, Brick_HSC") },
                new ElementInfo { ElementId = 3, Material = MaterialProvider.GetRbimMaterial("Asbestos, gaskets (rope, chrysotile-containing sealant)") },
                new ElementInfo { ElementId = 4, Material = MaterialProvider.GetRbimMaterial("Clay, Brick"), ElementCondition = nameof(ElementCondition.PartlyDamaged) },
            };
            foreach (var info in elements)
            {
                // The criteria are set on the indicator object that the element holds, and
                // TotalRPScore is read from that same object afterwards, so the assignments must
                // come before the read.
                var indicator = new ReusePotentialElement(info).ReusePotentialIndicator;
                indicator.R1 = indicator.R2 = indicator.R3 = indicator.R4 = indicator.R5 = indicator.R6 = indicator.R7 = indicator.R8 = 0.75;
                Console.WriteLine($"Element {info.ElementId} ({info.Material.Name}, {(info.ElementCondition == string.Empty ? "Regular" : info.ElementCondition)}): TotalRPScore {SimpleMathHelper.RoundForReport(indicator.TotalRPScore)}");
            }

            using (var client = new RestClientAPI())
            {
                // The username and password are the first two command-line arguments.
                var login = await client.ExecuteLoginRequestAsync(new LogInRequest { Username = args[0], Password = args[1] });
                // On a refused log-in the client's ErrorMessage carries the service's reason text.
                if (!login.IsValidReponse)
                {
                    Console.WriteLine("Log-in failed: " + client.ErrorMessage);
                    return 1;
                }
                // Owner is the username returned in the log-in response, not the raw argument.
                var created = await client.ExecutePostRequestAsync<ProjectCreateResponse>("projects", new ProjectCreateRequest { Name = "Example project", Owner = login.Username });
                Console.WriteLine(created.IsValidReponse
                    ? $"Created project {created.Project.Id} {created.Project.Title}"
                    : "Project not created: " + client.ErrorMessage);

                // The generic get returns a tuple: Item1 is the success flag and Item2 is the
                // deserialized list.
                var projects = await client.ExecuteGetRequestGenericAsync<List<ProjectModel>>("projects");
                Console.WriteLine($"Projects of {login.Username}: {projects.Item2.Count}");
                foreach (var project in projects.Item2)
                    Console.WriteLine($"  {project.Id} {project.Title} ({project.Date})");
                return created.IsValidReponse && projects.Item1 ? 0 : 1;
            }
        }
    }
}
