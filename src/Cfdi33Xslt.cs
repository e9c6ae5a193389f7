using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime.CompilerServices;
using System.Xml.Schema;
using System.Xml.Xsl;
using System.Xml.Xsl.Runtime;
using System.Xml.XPath;

public static partial class Cfdi33Xslt
{
	/// <summary>
	/// Writes two attribute values of the current element, then processes two kinds of child
	/// element in turn. The order of the calls sets the order of fields in the original string. The
	/// invoice is signed over that string, so reordering any step changes the signature.
	/// </summary>
	private static void da(XmlQueryRuntime s, XPathNavigator navigator)
	{
		XmlQueryOutput output = s.Output;
		XmlQueryRuntime runtime = s;
		XmlQueryNodeSequence seq = default(XmlQueryNodeSequence);
		seq = XmlQueryNodeSequence.CreateOrReuse(seq);
		XmlQueryNodeSequence target = seq;
		XPathNavigator xPathNavigator = default(XPathNavigator);
		// A separate navigator is synced here so that moving to the attribute leaves the caller's
		// navigator on the element. The child iterators further down still start from that
		// element.
		xPathNavigator = SyncToNavigator(xPathNavigator, navigator);
		// If the attribute is absent, the sequence stays empty and c is still called with it. Any
		// handling of a missing value belongs to c, not to this method.
		if (xPathNavigator.MoveToAttribute(s.GetAtomizedName(127), s.GetAtomizedName(1)))
		{
			target.AddClone(xPathNavigator);
			target = seq;
		}
		c(runtime, seq);
		XmlQueryRuntime runtime2 = s;
		XmlQueryNodeSequence seq2 = default(XmlQueryNodeSequence);
		seq2 = XmlQueryNodeSequence.CreateOrReuse(seq2);
		XmlQueryNodeSequence target2 = seq2;
		XPathNavigator xPathNavigator2 = default(XPathNavigator);
		xPathNavigator2 = SyncToNavigator(xPathNavigator2, navigator);
		if (xPathNavigator2.MoveToAttribute(s.GetAtomizedName(351), s.GetAtomizedName(1)))
		{
			target2.AddClone(xPathNavigator2);
			target2 = seq2;
		}
		c(runtime2, seq2);
		ElementContentIterator elementContentIterator = default(ElementContentIterator);
		// The child iterator yields only children with this local name and namespace, in document
		// order. If there are none, nothing is written for them.
		elementContentIterator.Create(navigator, s.GetAtomizedName(314), s.GetAtomizedName(326));
		while (elementContentIterator.MoveNext())
		{
			du(s, elementContentIterator.Current);
		}
		ElementContentIterator elementContentIterator2 = default(ElementContentIterator);
		// This runs after the first child loop finishes. All children of the first name come
		// before any child of this name, whatever their order in the document.
		elementContentIterator2.Create(navigator, s.GetAtomizedName(22), s.GetAtomizedName(326));
		while (elementContentIterator2.MoveNext())
		{
			du(s, elementContentIterator2.Current);
		}
	}

	/// <summary>
	/// Processes each child element of a single name, in document order. With no such children it
	/// writes nothing.
	/// </summary>
	private static void db(XmlQueryRuntime s, XPathNavigator navigator)
	{
		XmlQueryOutput output = s.Output;
		ElementContentIterator elementContentIterator = default(ElementContentIterator);
		elementContentIterator.Create(navigator, s.GetAtomizedName(313), s.GetAtomizedName(326));
		while (elementContentIterator.MoveNext())
		{
			du(s, elementContentIterator.Current);
		}
	}

	/// <summary>
	/// This has the same shape as db but selects a different child name.
	/// </summary>
	private static void dc(XmlQueryRuntime s, XPathNavigator navigator)
	{
		XmlQueryOutput output = s.Output;
		ElementContentIterator elementContentIterator = default(ElementContentIterator);
		elementContentIterator.Create(navigator, s.GetAtomizedName(9), s.GetAtomizedName(326));
		while (elementContentIterator.MoveNext())
		{
			du(s, elementContentIterator.Current);
		}
	}

	/// <summary>
	/// Writes two attributes in a fixed order. Each is passed to b even when absent, as an empty
	/// sequence.
	/// </summary>
	private static void dd(XmlQueryRuntime s, XPathNavigator navigator)
	{
		XmlQueryOutput output = s.Output;
		XmlQueryRuntime runtime = s;
		XmlQueryNodeSequence seq = default(XmlQueryNodeSequence);
		seq = XmlQueryNodeSequence.CreateOrReuse(seq);
		XmlQueryNodeSequence target = seq;
		XPathNavigator xPathNavigator = default(XPathNavigator);
		xPathNavigator = SyncToNavigator(xPathNavigator, navigator);
		if (xPathNavigator.MoveToAttribute(s.GetAtomizedName(23), s.GetAtomizedName(1)))
		{
			target.AddClone(xPathNavigator);
			target = seq;
		}
		b(runtime, seq);
		XmlQueryRuntime runtime2 = s;
		XmlQueryNodeSequence seq2 = default(XmlQueryNodeSequence);
		seq2 = XmlQueryNodeSequence.CreateOrReuse(seq2);
		XmlQueryNodeSequence target2 = seq2;
		XPathNavigator xPathNavigator2 = default(XPathNavigator);
		xPathNavigator2 = SyncToNavigator(xPathNavigator2, navigator);
		if (xPathNavigator2.MoveToAttribute(s.GetAtomizedName(21), s.GetAtomizedName(1)))
		{
			target2.AddClone(xPathNavigator2);
			target2 = seq2;
		}
		b(runtime2, seq2);
	}

	/// <summary>
	/// Writes four attributes in a fixed order. Each value is handed to b separately, so an absent
	/// attribute still gets its own call with an empty sequence.
	/// </summary>
	private static void de(XmlQueryRuntime s, XPathNavigator navigator)
	{
		XmlQueryOutput output = s.Output;
		XmlQueryRuntime runtime = s;
		XmlQueryNodeSequence seq = default(XmlQueryNodeSequence);
		seq = XmlQueryNodeSequence.CreateOrReuse(seq);
		XmlQueryNodeSequence target = seq;
		XPathNavigator xPathNavigator = default(XPathNavigator);
		xPathNavigator = SyncToNavigator(xPathNavigator, navigator);
		if (xPathNavigator.MoveToAttribute(s.GetAtomizedName(23), s.GetAtomizedName(1)))
		{
			target.AddClone(xPathNavigator);
			target = seq;
		}
		b(runtime, seq);
		XmlQueryRuntime runtime2 = s;
		XmlQueryNodeSequence seq2 = default(XmlQueryNodeSequence);
		seq2 = XmlQueryNodeSequence.CreateOrReuse(seq2);
		XmlQueryNodeSequence target2 = seq2;
		XPathNavigator xPathNavigator2 = default(XPathNavigator);
		xPathNavigator2 = SyncToNavigator(xPathNavigator2, navigator);
		if (xPathNavigator2.MoveToAttribute(s.GetAtomizedName(352), s.GetAtomizedName(1)))
		{
			target2.AddClone(xPathNavigator2);
			target2 = seq2;
		}
		b(runtime2, seq2);
		XmlQueryRuntime runtime3 = s;
		XmlQueryNodeSequence seq3 = default(XmlQueryNodeSequence);
		seq3 = XmlQueryNodeSequence.CreateOrReuse(seq3);
		XmlQueryNodeSequence target3 = seq3;
		XPathNavigator xPathNavigator3 = default(XPathNavigator);
		xPathNavigator3 = SyncToNavigator(xPathNavigator3, navigator);
		if (xPathNavigator3.MoveToAttribute(s.GetAtomizedName(353), s.GetAtomizedName(1)))
		{
			target3.AddClone(xPathNavigator3);
			target3 = seq3;
		}
		b(runtime3, seq3);
		XmlQueryRuntime runtime4 = s;
		XmlQueryNodeSequence seq4 = default(XmlQueryNodeSequence);
		seq4 = XmlQueryNodeSequence.CreateOrReuse(seq4);
		XmlQueryNodeSequence target4 = seq4;
		XPathNavigator xPathNavigator4 = default(XPathNavigator);
		xPathNavigator4 = SyncToNavigator(xPathNavigator4, navigator);
		if (xPathNavigator4.MoveToAttribute(s.GetAtomizedName(21), s.GetAtomizedName(1)))
		{
			target4.AddClone(xPathNavigator4);
			target4 = seq4;
		}
		b(runtime4, seq4);
	}

	/// <summary>
	/// Writes one attribute, then values drawn from grandchild elements, grouped by grandchild
	/// name. Grouping follows the order of the passes below, not document order.
	/// </summary>
	private static void df(XmlQueryRuntime s, XPathNavigator navigator)
	{
		XmlQueryOutput output = s.Output;
		XmlQueryRuntime runtime = s;
		XmlQueryNodeSequence seq = default(XmlQueryNodeSequence);
		seq = XmlQueryNodeSequence.CreateOrReuse(seq);
		XmlQueryNodeSequence target = seq;
		XPathNavigator xPathNavigator = default(XPathNavigator);
		xPathNavigator = SyncToNavigator(xPathNavigator, navigator);
		if (xPathNavigator.MoveToAttribute(s.GetAtomizedName(354), s.GetAtomizedName(1)))
		{
			target.AddClone(xPathNavigator);
			target = seq;
		}
		b(runtime, seq);
		// This sequence is reused for every grandchild. CreateOrReuse with a node resets it to
		// hold just that node, so b runs once per grandchild, each time with a one-node sequence.
		XmlQueryNodeSequence seq2 = default(XmlQueryNodeSequence);
		ElementContentIterator elementContentIterator = default(ElementContentIterator);
		elementContentIterator.Create(navigator, s.GetAtomizedName(355), s.GetAtomizedName(356));
		while (elementContentIterator.MoveNext())
		{
			ElementContentIterator elementContentIterator2 = default(ElementContentIterator);
			elementContentIterator2.Create(elementContentIterator.Current, s.GetAtomizedName(357), s.GetAtomizedName(356));
			while (elementContentIterator2.MoveNext())
			{
				XmlQueryRuntime runtime2 = s;
				// If there are no matching grandchildren, b is never called here. In the passes
				// that collect first, the helper is called once even when the sequence is empty.
				seq2 = XmlQueryNodeSequence.CreateOrReuse(seq2, elementContentIterator2.Current);
				b(runtime2, seq2);
			}
		}
		// Unlike the loop above, this pass gathers every matching grandchild under all such
		// children into one sequence. It then makes a single call to c, so the whole set is
		// handled together.
		XmlQueryRuntime runtime3 = s;
		XmlQueryNodeSequence seq3 = default(XmlQueryNodeSequence);
		seq3 = XmlQueryNodeSequence.CreateOrReuse(seq3);
		XmlQueryNodeSequence target3 = seq3;
		ElementContentIterator elementContentIterator3 = default(ElementContentIterator);
		// The same children are walked a second time for a different grandchild name. Folding this
		// into the first loop would interleave the two kinds of value and change the string.
		elementContentIterator3.Create(navigator, s.GetAtomizedName(355), s.GetAtomizedName(356));
		while (elementContentIterator3.MoveNext())
		{
			ElementContentIterator elementContentIterator4 = default(ElementContentIterator);
			elementContentIterator4.Create(elementContentIterator3.Current, s.GetAtomizedName(358), s.GetAtomizedName(356));
			while (elementContentIterator4.MoveNext())
			{
				target3.AddClone(elementContentIterator4.Current);
				// The reassignment keeps target pointing at seq. After the first AddClone, both
				// refer to the same reused sequence.
				target3 = seq3;
			}
		}
		c(runtime3, seq3);
		XmlQueryRuntime runtime4 = s;
		XmlQueryNodeSequence seq4 = default(XmlQueryNodeSequence);
		seq4 = XmlQueryNodeSequence.CreateOrReuse(seq4);
		XmlQueryNodeSequence target4 = seq4;
		ElementContentIterator elementContentIterator5 = default(ElementContentIterator);
		// Everything matching under this child name is collected before one call to b. With
		// several children, all their values go to b as one sequence.
		elementContentIterator5.Create(navigator, s.GetAtomizedName(359), s.GetAtomizedName(356));
		while (elementContentIterator5.MoveNext())
		{
			ElementContentIterator elementContentIterator6 = default(ElementContentIterator);
			elementContentIterator6.Create(elementContentIterator5.Current, s.GetAtomizedName(360), s.GetAtomizedName(356));
			while (elementContentIterator6.MoveNext())
			{
				target4.AddClone(elementContentIterator6.Current);
				target4 = seq4;
			}
		}
		b(runtime4, seq4);
		XmlQueryRuntime runtime5 = s;
		XmlQueryNodeSequence seq5 = default(XmlQueryNodeSequence);
		seq5 = XmlQueryNodeSequence.CreateOrReuse(seq5);
		XmlQueryNodeSequence target5 = seq5;
		ElementContentIterator elementContentIterator7 = default(ElementContentIterator);
		// This child name is scanned twice, by this pass and the next, for two different
		// grandchild names. The second scan begins only after the first one has been handed to b.
		elementContentIterator7.Create(navigator, s.GetAtomizedName(361), s.GetAtomizedName(356));
		while (elementContentIterator7.MoveNext())
		{
			ElementContentIterator elementContentIterator8 = default(ElementContentIterator);
			elementContentIterator8.Create(elementContentIterator7.Current, s.GetAtomizedName(360), s.GetAtomizedName(356));
			while (elementContentIterator8.MoveNext())
			{
				target5.AddClone(elementContentIterator8.Current);
				target5 = seq5;
			}
		}
		b(runtime5, seq5);
		XmlQueryRuntime runtime6 = s;
		XmlQueryNodeSequence seq6 = default(XmlQueryNodeSequence);
		seq6 = XmlQueryNodeSequence.CreateOrReuse(seq6);
		XmlQueryNodeSequence target6 = seq6;
		ElementContentIterator elementContentIterator9 = default(ElementContentIterator);
		// This is the second pass over the same children as the block above. It adds nothing to
		// that block's sequence, because each pass owns its own seq.
		elementContentIterator9.Create(navigator, s.GetAtomizedName(361), s.GetAtomizedName(356));
		while (elementContentIterator9.MoveNext())
		{
			ElementContentIterator elementContentIterator10 = default(ElementContentIterator);
			elementContentIterator10.Create(elementContentIterator9.Current, s.GetAtomizedName(362), s.GetAtomizedName(356));
			while (elementContentIterator10.MoveNext())
			{
				target6.AddClone(elementContentIterator10.Current);
				target6 = seq6;
			}
		}
		b(runtime6, seq6);
		XmlQueryRuntime runtime7 = s;
		XmlQueryNodeSequence seq7 = default(XmlQueryNodeSequence);
		seq7 = XmlQueryNodeSequence.CreateOrReuse(seq7);
		XmlQueryNodeSequence target7 = seq7;
		ElementContentIterator elementContentIterator11 = default(ElementContentIterator);
		elementContentIterator11.Create(navigator, s.GetAtomizedName(363), s.GetAtomizedName(356));
		while (elementContentIterator11.MoveNext())
		{
			ElementContentIterator elementContentIterator12 = default(ElementContentIterator);
			elementContentIterator12.Create(elementContentIterator11.Current, s.GetAtomizedName(364), s.GetAtomizedName(356));
			while (elementContentIterator12.MoveNext())
			{
				target7.AddClone(elementContentIterator12.Current);
				target7 = seq7;
			}
		}
		b(runtime7, seq7);
		XmlQueryNodeSequence seq8 = default(XmlQueryNodeSequence);
		ElementContentIterator elementContentIterator13 = default(ElementContentIterator);
		// Here, as in the first grandchild loop, c is called once per node and not once per set.
		// Each grandchild therefore gets its own call, in document order.
		elementContentIterator13.Create(navigator, s.GetAtomizedName(365), s.GetAtomizedName(356));
		while (elementContentIterator13.MoveNext())
		{
			ElementContentIterator elementContentIterator14 = default(ElementContentIterator);
			elementContentIterator14.Create(elementContentIterator13.Current, s.GetAtomizedName(366), s.GetAtomizedName(356));
			while (elementContentIterator14.MoveNext())
			{
				XmlQueryRuntime runtime8 = s;
				seq8 = XmlQueryNodeSequence.CreateOrReuse(seq8, elementContentIterator14.Current);
				c(runtime8, seq8);
			}
		}
		XmlQueryNodeSequence seq9 = default(XmlQueryNodeSequence);
		ElementContentIterator elementContentIterator15 = default(ElementContentIterator);
		// The same children are revisited for a second grandchild name. Its values follow all of
		// those from the previous loop.
		elementContentIterator15.Create(navigator, s.GetAtomizedName(365), s.GetAtomizedName(356));
		while (elementContentIterator15.MoveNext())
		{
			ElementContentIterator elementContentIterator16 = default(ElementContentIterator);
			elementContentIterator16.Create(elementContentIterator15.Current, s.GetAtomizedName(364), s.GetAtomizedName(356));
			while (elementContentIterator16.MoveNext())
			{
				XmlQueryRuntime runtime9 = s;
				seq9 = XmlQueryNodeSequence.CreateOrReuse(seq9, elementContentIterator16.Current);
				c(runtime9, seq9);
			}
		}
	}

	/// <summary>
	/// Emits the framing of the whole original string: a leading "|", the content from the
	/// document's top-level element or elements, then a closing "||". The closing bars are written
	/// even if nothing matches in between.
	/// </summary>
	private static void dg(XmlQueryRuntime s, XPathNavigator navigator)
	{
		XmlQueryOutput output = s.Output;
		output.WriteString("|");
		ElementContentIterator elementContentIterator = default(ElementContentIterator);
		XPathNavigator xPathNavigator = default(XPathNavigator);
		xPathNavigator = SyncToNavigator(xPathNavigator, navigator);
		// Iteration starts from the document root and not from the context node, so the result
		// does not depend on which node this was called with.
		xPathNavigator.MoveToRoot();
		elementContentIterator.Create(xPathNavigator, s.GetAtomizedName(367), s.GetAtomizedName(368));
		while (elementContentIterator.MoveNext())
		{
			du(s, elementContentIterator.Current);
		}
		// This must stay after the loop. Every field written by the nested calls lands between the
		// opening and closing bars.
		output.WriteString("||");
	}

	/// <summary>
	/// Writes the invoice element's attributes in a fixed sequence, then processes its child
	/// elements by name. Both the attribute order and the b and c choice for each attribute decide
	/// the exact text that gets signed.
	/// </summary>
	private static void dh(XmlQueryRuntime s, XPathNavigator navigator)
	{
		XmlQueryOutput output = s.Output;
		XmlQueryRuntime runtime = s;
		XmlQueryNodeSequence seq = default(XmlQueryNodeSequence);
		seq = XmlQueryNodeSequence.CreateOrReuse(seq);
		XmlQueryNodeSequence target = seq;
		XPathNavigator xPathNavigator = default(XPathNavigator);
		xPathNavigator = SyncToNavigator(xPathNavigator, navigator);
		// Each attribute gets its own fresh sequence and its own call. A missing attribute
		// produces an empty sequence and never shifts the later fields.
		if (xPathNavigator.MoveToAttribute(s.GetAtomizedName(0), s.GetAtomizedName(1)))
		{
			target.AddClone(xPathNavigator);
			target = seq;
		}
		b(runtime, seq);
		XmlQueryRuntime runtime2 = s;
		XmlQueryNodeSequence seq2 = default(XmlQueryNodeSequence);
		seq2 = XmlQueryNodeSequence.CreateOrReuse(seq2);
		XmlQueryNodeSequence target2 = seq2;
		XPathNavigator xPathNavigator2 = default(XPathNavigator);
		xPathNavigator2 = SyncToNavigator(xPathNavigator2, navigator);
		if (xPathNavigator2.MoveToAttribute(s.GetAtomizedName(257), s.GetAtomizedName(1)))
		{
			target2.AddClone(xPathNavigator2);
			target2 = seq2;
		}
		// The alternation between b and c below is deliberate for each attribute. Swapping the
		// helper for one attribute changes how its value, or its absence, appears in the string.
		c(runtime2, seq2);
		XmlQueryRuntime runtime3 = s;
		XmlQueryNodeSequence seq3 = default(XmlQueryNodeSequence);
		seq3 = XmlQueryNodeSequence.CreateOrReuse(seq3);
		XmlQueryNodeSequence target3 = seq3;
		XPathNavigator xPathNavigator3 = default(XPathNavigator);
		xPathNavigator3 = SyncToNavigator(xPathNavigator3, navigator);
		if (xPathNavigator3.MoveToAttribute(s.GetAtomizedName(142), s.GetAtomizedName(1)))
		{
			target3.AddClone(xPathNavigator3);
			target3 = seq3;
		}
		c(runtime3, seq3);
		XmlQueryRuntime runtime4 = s;
		XmlQueryNodeSequence seq4 = default(XmlQueryNodeSequence);
		seq4 = XmlQueryNodeSequence.CreateOrReuse(seq4);
		XmlQueryNodeSequence target4 = seq4;
		XPathNavigator xPathNavigator4 = default(XPathNavigator);
		xPathNavigator4 = SyncToNavigator(xPathNavigator4, navigator);
		if (xPathNavigator4.MoveToAttribute(s.GetAtomizedName(11), s.GetAtomizedName(1)))
		{
			target4.AddClone(xPathNavigator4);
			target4 = seq4;
		}
		b(runtime4, seq4);
		XmlQueryRuntime runtime5 = s;
		XmlQueryNodeSequence seq5 = default(XmlQueryNodeSequence);
		seq5 = XmlQueryNodeSequence.CreateOrReuse(seq5);
		XmlQueryNodeSequence target5 = seq5;
		XPathNavigator xPathNavigator5 = default(XPathNavigator);
		xPathNavigator5 = SyncToNavigator(xPathNavigator5, navigator);
		if (xPathNavigator5.MoveToAttribute(s.GetAtomizedName(369), s.GetAtomizedName(1)))
		{
			target5.AddClone(xPathNavigator5);
			target5 = seq5;
		}
		c(runtime5, seq5);
		XmlQueryRuntime runtime6 = s;
		XmlQueryNodeSequence seq6 = default(XmlQueryNodeSequence);
		seq6 = XmlQueryNodeSequence.CreateOrReuse(seq6);
		XmlQueryNodeSequence target6 = seq6;
		XPathNavigator xPathNavigator6 = default(XPathNavigator);
		xPathNavigator6 = SyncToNavigator(xPathNavigator6, navigator);
		if (xPathNavigator6.MoveToAttribute(s.GetAtomizedName(370), s.GetAtomizedName(1)))
		{
			target6.AddClone(xPathNavigator6);
			target6 = seq6;
		}
		b(runtime6, seq6);
		XmlQueryRuntime runtime7 = s;
		XmlQueryNodeSequence seq7 = default(XmlQueryNodeSequence);
		seq7 = XmlQueryNodeSequence.CreateOrReuse(seq7);
		XmlQueryNodeSequence target7 = seq7;
		XPathNavigator xPathNavigator7 = default(XPathNavigator);
		xPathNavigator7 = SyncToNavigator(xPathNavigator7, navigator);
		if (xPathNavigator7.MoveToAttribute(s.GetAtomizedName(371), s.GetAtomizedName(1)))
		{
			target7.AddClone(xPathNavigator7);
			target7 = seq7;
		}
		c(runtime7, seq7);
		XmlQueryRuntime runtime8 = s;
		XmlQueryNodeSequence seq8 = default(XmlQueryNodeSequence);
		seq8 = XmlQueryNodeSequence.CreateOrReuse(seq8);
		XmlQueryNodeSequence target8 = seq8;
		XPathNavigator xPathNavigator8 = default(XPathNavigator);
		xPathNavigator8 = SyncToNavigator(xPathNavigator8, navigator);
		if (xPathNavigator8.MoveToAttribute(s.GetAtomizedName(4), s.GetAtomizedName(1)))
		{
			target8.AddClone(xPathNavigator8);
			target8 = seq8;
		}
		b(runtime8, seq8);
		XmlQueryRuntime runtime9 = s;
		XmlQueryNodeSequence seq9 = default(XmlQueryNodeSequence);
		seq9 = XmlQueryNodeSequence.CreateOrReuse(seq9);
		XmlQueryNodeSequence target9 = seq9;
		XPathNavigator xPathNavigator9 = default(XPathNavigator);
		xPathNavigator9 = SyncToNavigator(xPathNavigator9, navigator);
		if (xPathNavigator9.MoveToAttribute(s.GetAtomizedName(372), s.GetAtomizedName(1)))
		{
			target9.AddClone(xPathNavigator9);
			target9 = seq9;
		}
		c(runtime9, seq9);
		XmlQueryRuntime runtime10 = s;
		XmlQueryNodeSequence seq10 = default(XmlQueryNodeSequence);
		seq10 = XmlQueryNodeSequence.CreateOrReuse(seq10);
		XmlQueryNodeSequence target10 = seq10;
		XPathNavigator xPathNavigator10 = default(XPathNavigator);
		xPathNavigator10 = SyncToNavigator(xPathNavigator10, navigator);
		if (xPathNavigator10.MoveToAttribute(s.GetAtomizedName(373), s.GetAtomizedName(1)))
		{
			target10.AddClone(xPathNavigator10);
			target10 = seq10;
		}
		b(runtime10, seq10);
		XmlQueryRuntime runtime11 = s;
		XmlQueryNodeSequence seq11 = default(XmlQueryNodeSequence);
		seq11 = XmlQueryNodeSequence.CreateOrReuse(seq11);
		XmlQueryNodeSequence target11 = seq11;
		XPathNavigator xPathNavigator11 = default(XPathNavigator);
		xPathNavigator11 = SyncToNavigator(xPathNavigator11, navigator);
		if (xPathNavigator11.MoveToAttribute(s.GetAtomizedName(374), s.GetAtomizedName(1)))
		{
			target11.AddClone(xPathNavigator11);
			target11 = seq11;
		}
		c(runtime11, seq11);
		XmlQueryRuntime runtime12 = s;
		XmlQueryNodeSequence seq12 = default(XmlQueryNodeSequence);
		seq12 = XmlQueryNodeSequence.CreateOrReuse(seq12);
		XmlQueryNodeSequence target12 = seq12;
		XPathNavigator xPathNavigator12 = default(XPathNavigator);
		xPathNavigator12 = SyncToNavigator(xPathNavigator12, navigator);
		if (xPathNavigator12.MoveToAttribute(s.GetAtomizedName(5), s.GetAtomizedName(1)))
		{
			target12.AddClone(xPathNavigator12);
			target12 = seq12;
		}
		b(runtime12, seq12);
		XmlQueryRuntime runtime13 = s;
		XmlQueryNodeSequence seq13 = default(XmlQueryNodeSequence);
		seq13 = XmlQueryNodeSequence.CreateOrReuse(seq13);
		XmlQueryNodeSequence target13 = seq13;
		XPathNavigator xPathNavigator13 = default(XPathNavigator);
		xPathNavigator13 = SyncToNavigator(xPathNavigator13, navigator);
		if (xPathNavigator13.MoveToAttribute(s.GetAtomizedName(375), s.GetAtomizedName(1)))
		{
			target13.AddClone(xPathNavigator13);
			target13 = seq13;
		}
		b(runtime13, seq13);
		XmlQueryRuntime runtime14 = s;
		XmlQueryNodeSequence seq14 = default(XmlQueryNodeSequence);
		seq14 = XmlQueryNodeSequence.CreateOrReuse(seq14);
		XmlQueryNodeSequence target14 = seq14;
		XPathNavigator xPathNavigator14 = default(XPathNavigator);
		xPathNavigator14 = SyncToNavigator(xPathNavigator14, navigator);
		if (xPathNavigator14.MoveToAttribute(s.GetAtomizedName(376), s.GetAtomizedName(1)))
		{
			target14.AddClone(xPathNavigator14);
			target14 = seq14;
		}
		c(runtime14, seq14);
		XmlQueryRuntime runtime15 = s;
		XmlQueryNodeSequence seq15 = default(XmlQueryNodeSequence);
		seq15 = XmlQueryNodeSequence.CreateOrReuse(seq15);
		XmlQueryNodeSequence target15 = seq15;
		XPathNavigator xPathNavigator15 = default(XPathNavigator);
		xPathNavigator15 = SyncToNavigator(xPathNavigator15, navigator);
		if (xPathNavigator15.MoveToAttribute(s.GetAtomizedName(377), s.GetAtomizedName(1)))
		{
			target15.AddClone(xPathNavigator15);
			target15 = seq15;
		}
		b(runtime15, seq15);
		XmlQueryRuntime runtime16 = s;
		XmlQueryNodeSequence seq16 = default(XmlQueryNodeSequence);
		seq16 = XmlQueryNodeSequence.CreateOrReuse(seq16);
		XmlQueryNodeSequence target16 = seq16;
		XPathNavigator xPathNavigator16 = default(XPathNavigator);
		xPathNavigator16 = SyncToNavigator(xPathNavigator16, navigator);
		if (xPathNavigator16.MoveToAttribute(s.GetAtomizedName(378), s.GetAtomizedName(1)))
		{
			target16.AddClone(xPathNavigator16);
			target16 = seq16;
		}
		c(runtime16, seq16);
		ElementContentIterator elementContentIterator = default(ElementContentIterator);
		// Child elements are processed only after all the attributes. Within each name they follow
		// document order, and the names themselves follow the order of these loops.
		elementContentIterator.Create(navigator, s.GetAtomizedName(379), s.GetAtomizedName(368));
		while (elementContentIterator.MoveNext())
		{
			du(s, elementContentIterator.Current);
		}
		ElementContentIterator elementContentIterator2 = default(ElementContentIterator);
		// Each loop scans the children again for one name. A child is handled by the loop for its
		// name no matter where it sits among its siblings.
		elementContentIterator2.Create(navigator, s.GetAtomizedName(65), s.GetAtomizedName(368));
		while (elementContentIterator2.MoveNext())
		{
			du(s, elementContentIterator2.Current);
		}
		ElementContentIterator elementContentIterator3 = default(ElementContentIterator);
		elementContentIterator3.Create(navigator, s.GetAtomizedName(67), s.GetAtomizedName(368));
		while (elementContentIterator3.MoveNext())
		{
			du(s, elementContentIterator3.Current);
		}
		ElementContentIterator elementContentIterator4 = default(ElementContentIterator);
		elementContentIterator4.Create(navigator, s.GetAtomizedName(6), s.GetAtomizedName(368));
		while (elementContentIterator4.MoveNext())
		{
			du(s, elementContentIterator4.Current);
		}
		ElementContentIterator elementContentIterator5 = default(ElementContentIterator);
		elementContentIterator5.Create(navigator, s.GetAtomizedName(342), s.GetAtomizedName(368));
		while (elementContentIterator5.MoveNext())
		{
			du(s, elementContentIterator5.Current);
		}
		ElementContentIterator elementContentIterator6 = default(ElementContentIterator);
		// This is the last group of children, so its output ends this element's part of the
		// string.
		elementContentIterator6.Create(navigator, s.GetAtomizedName(380), s.GetAtomizedName(368));
		while (elementContentIterator6.MoveNext())
		{
			du(s, elementContentIterator6.Current);
		}
	}

	/// <summary>
	/// Writes one attribute of the current element. Then, for each child of a given name in
	/// document order, it writes one attribute of that child.
	/// </summary>
	private static void di(XmlQueryRuntime s, XPathNavigator navigator)
	{
		XmlQueryOutput output = s.Output;
		XmlQueryRuntime runtime = s;
		XmlQueryNodeSequence seq = default(XmlQueryNodeSequence);
		seq = XmlQueryNodeSequence.CreateOrReuse(seq);
		XmlQueryNodeSequence target = seq;
		XPathNavigator xPathNavigator = default(XPathNavigator);
		xPathNavigator = SyncToNavigator(xPathNavigator, navigator);
		if (xPathNavigator.MoveToAttribute(s.GetAtomizedName(381), s.GetAtomizedName(1)))
		{
			target.AddClone(xPathNavigator);
			target = seq;
		}
		b(runtime, seq);
		ElementContentIterator elementContentIterator = default(ElementContentIterator);
		elementContentIterator.Create(navigator, s.GetAtomizedName(382), s.GetAtomizedName(368));
		while (elementContentIterator.MoveNext())
		{
			// A fresh sequence is made on every pass. The attribute of one child is therefore
			// never carried over into the call made for the next child.
			XmlQueryRuntime runtime2 = s;
			XmlQueryNodeSequence seq2 = default(XmlQueryNodeSequence);
			seq2 = XmlQueryNodeSequence.CreateOrReuse(seq2);
			XmlQueryNodeSequence target2 = seq2;
			XPathNavigator xPathNavigator2 = default(XPathNavigator);
			// The navigator is synced to the current child and not to the parent. The attribute is
			// read from each child, and the iterator position is left unchanged.
			xPathNavigator2 = SyncToNavigator(xPathNavigator2, elementContentIterator.Current);
			// If a child lacks the attribute, b is still called with an empty sequence. Each child
			// then makes exactly one call.
			if (xPathNavigator2.MoveToAttribute(s.GetAtomizedName(383), s.GetAtomizedName(1)))
			{
				target2.AddClone(xPathNavigator2);
				target2 = seq2;
			}
			b(runtime2, seq2);
		}
	}
}
