/*
 * Holds the dependency list handed to the constructor, alongside an architecture value exposed
 * only through a getter.
 */
using System.Collections.Generic;

namespace GALNOTO.REST.Service.Models.YOUVIDependency;

public class YOUVIDependency
{
    private readonly EOSArchitecture architecture;

    public EOSArchitecture Architecture => architecture;

    public List<EDependency> Dependencies { get; set; }

    public YOUVIDependency(List<EDependency> dependencies)
    {
        Dependencies = dependencies;
    }
}
