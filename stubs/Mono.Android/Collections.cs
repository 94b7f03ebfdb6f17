// Stand-in for Mono.Android's Java collection peers: each is a live view over a Java-side collection
// (a BCL collection of Java-side objects), converting every element to the element type.
using System.Collections;
using StandIn;

namespace Android.Runtime {

	public class JavaCollection : Java.Lang.Object, ICollection {
		public JavaCollection (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		internal ICollection<object?> Items => (ICollection<object?>) Vm.Resolve (Handle)!;

		public int Count => Items.Count;
		public bool IsSynchronized => false;
		public object SyncRoot => this;

		public void CopyTo (Array array, int index)
		{
			foreach (var item in this)
				array.SetValue (item, index++);
		}

		/// <summary>
		/// Enumerates a copy taken when the loop starts, so changes made during the loop do not
		/// show. Mono.Android instead walks a Java iterator over the live collection.
		/// </summary>
		public IEnumerator GetEnumerator () => Items.ToArray ().Select (o => Vm.ToManaged (o, typeof (object))).GetEnumerator ();

		public static JavaCollection? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => (JavaCollection?) Vm.GetObject (handle, transfer, typeof (JavaCollection));

		public static IntPtr ToLocalJniHandle (ICollection? items) => Vm.ToLocal (items, () => new List<object?> ());
	}

	public class JavaCollection<T> : JavaCollection, ICollection<T> {
		public JavaCollection (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public bool IsReadOnly => false;
		public void Add (T item) => Items.Add (Vm.ToJava (item));
		public void Clear () => Items.Clear ();
		public bool Contains (T item) => Items.Contains (Vm.ToJava (item));
		public bool Remove (T item) => Items.Remove (Vm.ToJava (item));

		public void CopyTo (T [] array, int index)
		{
			foreach (var item in this)
				array [index++] = item;
		}

		public new IEnumerator<T> GetEnumerator () => Items.ToArray ().Select (o => (T) Vm.ToManaged (o, typeof (T))!).GetEnumerator ();

		public static new JavaCollection<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => (JavaCollection<T>?) Vm.GetObject (handle, transfer, typeof (JavaCollection<T>));

		public static IntPtr ToLocalJniHandle (ICollection<T>? items) => Vm.ToLocal (items, () => new List<object?> ());
	}

	public class JavaSet<T> : JavaCollection<T> {
		public JavaSet (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static new JavaSet<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => (JavaSet<T>?) Vm.GetObject (handle, transfer, typeof (JavaSet<T>));

		public static new IntPtr ToLocalJniHandle (ICollection<T>? items) => Vm.ToLocal (items, () => new HashSet<object?> ());
	}

	public class JavaList : JavaCollection, IList {
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		IList<object?> List => (IList<object?>) Items;

		public object? this [int index] {
			get => Vm.ToManaged (List [index], typeof (object));
			set => List [index] = Vm.ToJava (value);
		}

		public bool IsFixedSize => false;
		public bool IsReadOnly => false;

		public int Add (object? value)
		{
			List.Add (Vm.ToJava (value));
			return List.Count - 1;
		}

		public void Clear () => List.Clear ();
		public bool Contains (object? value) => List.Contains (Vm.ToJava (value));
		public int IndexOf (object? value) => List.IndexOf (Vm.ToJava (value));
		public void Insert (int index, object? value) => List.Insert (index, Vm.ToJava (value));
		public void Remove (object? value) => List.Remove (Vm.ToJava (value));
		public void RemoveAt (int index) => List.RemoveAt (index);

		public static new JavaList? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => (JavaList?) Vm.GetObject (handle, transfer, typeof (JavaList));

		public static IntPtr ToLocalJniHandle (IList? items) => Vm.ToLocal (items, () => new List<object?> ());
	}

	public class JavaList<T> : JavaCollection<T>, IList<T> {
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		IList<object?> List => (IList<object?>) Items;

		public T this [int index] {
			get => (T) Vm.ToManaged (List [index], typeof (T))!;
			set => List [index] = Vm.ToJava (value);
		}

		public int IndexOf (T item) => List.IndexOf (Vm.ToJava (item));
		public void Insert (int index, T item) => List.Insert (index, Vm.ToJava (item));
		public void RemoveAt (int index) => List.RemoveAt (index);

		public static new JavaList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => (JavaList<T>?) Vm.GetObject (handle, transfer, typeof (JavaList<T>));

		public static IntPtr ToLocalJniHandle (IList<T>? items) => Vm.ToLocal (items, () => new List<object?> ());
	}

	public class JavaDictionary<K, V> : Java.Lang.Object, IDictionary<K, V> {
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		IDictionary<object, object?> Map => (IDictionary<object, object?>) Vm.Resolve (Handle)!;

		static K Key (object o) => (K) Vm.ToManaged (o, typeof (K))!;
		static V Value (object? o) => (V) Vm.ToManaged (o, typeof (V))!;
		static object JavaKey (K key) => Vm.ToJava (key)!;

		public V this [K key] {
			get => Value (Map [JavaKey (key)]);
			set => Map [JavaKey (key)] = Vm.ToJava (value);
		}

		/// <summary>
		/// Keys and Values return lists copied from the map, so later map changes do not show and
		/// edits to the lists do not reach the map. In Mono.Android they are views backed by the
		/// Java map.
		/// </summary>
		public ICollection<K> Keys => Map.Keys.Select (Key).ToList ();
		public ICollection<V> Values => Map.Values.Select (Value).ToList ();
		public int Count => Map.Count;
		public bool IsReadOnly => false;

		public void Add (K key, V value) => Map.Add (JavaKey (key), Vm.ToJava (value));
		public void Add (KeyValuePair<K, V> item) => Add (item.Key, item.Value);
		public void Clear () => Map.Clear ();
		public bool Contains (KeyValuePair<K, V> item) => TryGetValue (item.Key, out var v) && EqualityComparer<V>.Default.Equals (v, item.Value);
		public bool ContainsKey (K key) => Map.ContainsKey (JavaKey (key));
		public bool Remove (K key) => Map.Remove (JavaKey (key));
		public bool Remove (KeyValuePair<K, V> item) => Contains (item) && Remove (item.Key);

		public bool TryGetValue (K key, out V value)
		{
			var found = Map.TryGetValue (JavaKey (key), out var v);
			value = found ? Value (v) : default!;
			return found;
		}

		public void CopyTo (KeyValuePair<K, V> [] array, int index)
		{
			foreach (var item in this)
				array [index++] = item;
		}

		public IEnumerator<KeyValuePair<K, V>> GetEnumerator () => Map.ToArray ().Select (e => new KeyValuePair<K, V> (Key (e.Key), Value (e.Value))).GetEnumerator ();

		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();

		public static JavaDictionary<K, V>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => (JavaDictionary<K, V>?) Vm.GetObject (handle, transfer, typeof (JavaDictionary<K, V>));

		public static IntPtr ToLocalJniHandle (IDictionary<K, V>? dictionary)
		{
			if (dictionary is Java.Lang.Object view)
				return JNIEnv.ToLocalJniHandle (view);
			return Vm.NewRef (dictionary?.ToDictionary (e => JavaKey (e.Key), e => Vm.ToJava (e.Value)), false);
		}
	}
}
