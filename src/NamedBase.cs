namespace ResourceLoader {
	/// <summary>
	/// Named base; the constructor argument becomes the initial name.
	/// </summary>
	internal class NamedBase {
		private string name;

		public virtual string Name {
			get {
				return name;
			}
			set {
				name = value;
			}
		}

		public NamedBase(string name) {
			this.name = name;
		}
	}
}
