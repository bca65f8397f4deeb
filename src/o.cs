namespace ResourceLoader {
	/// <summary>
	/// Named base; the constructor argument becomes the initial name.
	/// </summary>
	internal class o {
		private string name;

		public virtual string Name {
			get {
				return name;
			}
			set {
				name = value;
			}
		}

		public o(string type) {
			name = type;
		}
	}
}
