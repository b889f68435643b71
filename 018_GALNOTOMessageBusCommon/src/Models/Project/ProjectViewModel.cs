namespace GALNOTO.MessageBus.Common.Models.Project
{
    /// <summary>
    /// A project as the REST service lists and returns it: its id and name.
    /// </summary>
    public class ProjectViewModel
    {
        public int Id { get; set; }
        public string Name { get; set; }

        public ProjectViewModel()
        {
        }

        public ProjectViewModel(ProjectModel project)
        {
            Id = project.Id;
            Name = project.Name;
        }
    }
}
