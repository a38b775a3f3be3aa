// Plain stand-in for TextMesh Pro.
using UnityEngine;

namespace TMPro
{
	public class TextMeshProUGUI : MonoBehaviour { public string text; }
}
