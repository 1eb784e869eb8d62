// Stand-in for the Google2u plug-in's runtime interfaces that the exported tables implement.
namespace Google2u
{
    public interface IGoogle2uRow { }

    public interface IGoogle2uDB { }
}
