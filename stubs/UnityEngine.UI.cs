// The Unity engine stand-in's UI label, which Points writes.
namespace UnityEngine.UI;

public class Text : Component
{
    public string text;
}
