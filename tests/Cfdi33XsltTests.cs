/*
 * Checks the original string that the stylesheet held by Cfdi33Xslt writes for small hand-built
 * invoices. The stylesheet is loaded once into a shared XslCompiledTransform, and every fact
 * compares the whole output string. Cadena turns XML text into that string. Complemento and
 * ComplementoConcepto first wrap a fragment in a minimal Comprobante, so their expected strings
 * start with Head, plus the empty Concepto's bars for ComplementoConcepto. Most facts cover one
 * complement each, and the last few pin down the rules for missing, empty, reordered and unmatched
 * input.
 */
using System.IO;
using System.Xml;
using System.Xml.Xsl;
using Xunit;

/// <summary>
/// The original string of small invoices, through XslCompiledTransform.Load(typeof(Cfdi33Xslt)). Each
/// attribute and text value is numbered in the order of the fields in the original string, so a
/// field that is misplaced, dropped or read from the wrong name breaks the count.
/// </summary>
public class Cfdi33XsltTests
{
	/// <summary>
	/// Loaded once and shared by every fact in the class, so each test pays only for its own
	/// transform and not for loading the stylesheet again.
	/// </summary>
	private static readonly XslCompiledTransform Stylesheet = Load();

	/// <summary>
	/// Only the opening tag, carrying the namespace declaration and Version but no other attribute;
	/// callers append children and the closing tag, and a Comprobante built this way always yields
	/// Head before whatever its children add.
	/// </summary>
	private const string Comprobante = "<cfdi:Comprobante xmlns:cfdi='http://www.sat.gob.mx/cfd/3' Version='3.3'>";

	/// <summary>
	/// The original string of Comprobante up to its children: Version and a bar for each of its seven
	/// required attributes that it leaves out.
	/// </summary>
	private const string Head = "||3.3|||||||";

	/// <summary>
	/// The bars of the six required attributes of a cfdi:Concepto that has none.
	/// </summary>
	private const string Concepto = "||||||";

	private static XslCompiledTransform Load()
	{
		XslCompiledTransform transform = new XslCompiledTransform();
		// Load(Type) takes the stylesheet from the Cfdi33Xslt type rather than from an XSLT file,
		// the same way the example program loads it, so the tests exercise exactly what that
		// program runs.
		transform.Load(typeof(Cfdi33Xslt));
		return transform;
	}

	/// <summary>
	/// Parses the XML text and runs it through the shared stylesheet into a StringWriter, returning
	/// everything the stylesheet wrote as one string; the null argument list passes no stylesheet
	/// parameters.
	/// </summary>
	private static string Cadena(string xml)
	{
		StringWriter writer = new StringWriter();
		// XmlReader.Create reads lazily, so malformed test XML throws from inside Transform and
		// fails the test there rather than producing a partial string.
		Stylesheet.Transform(XmlReader.Create(new StringReader(xml)), null, writer);
		return writer.ToString();
	}

	private static string Complemento(string xml)
	{
		// Everything between Head and the closing bars comes from the fragment. This is because
		// the wrapping Comprobante has no Emisor, Receptor, Conceptos or Impuestos of its own, so
		// only Complemento can add fields.
		return Cadena(Comprobante + "<cfdi:Complemento>" + xml + "</cfdi:Complemento></cfdi:Comprobante>");
	}

	private static string ComplementoConcepto(string xml)
	{
		// Nests the fragment in the ComplementoConcepto of a single Concepto with no attributes,
		// so the output carries Head, then the six bars of Concepto, then the fragment's fields.
		return Cadena(Comprobante + "<cfdi:Conceptos><cfdi:Concepto><cfdi:ComplementoConcepto>" + xml
			+ "</cfdi:ComplementoConcepto></cfdi:Concepto></cfdi:Conceptos></cfdi:Comprobante>");
	}

	[Fact]
	public void Invoice()
	{
		// The tax totals on the root Impuestos are each written after their own list. Values 65
		// and 66 from the Retencion precede TotalImpuestosRetenidos at 67, and the Traslado's 68
		// to 71 precede TotalImpuestosTrasladados at 72. The second Concepto lacks
		// NoIdentificacion and Unidad, and its Traslado lacks TasaOCuota and Importe, yet 56 runs
		// straight to 57, 58 to 59 and 64 to 65, so those missing attributes add no bar.
		Assert.Equal("||3.3|1|2|3|4|5|6|7|8|9|10|11|12|13|14|15|16|17|18|19|20|21|22|23|24|25|26|27|28|29|30|31|32|33|34|35|36|37|38|39|40|41|42|43|44|45|46|47|48|49|50|51|52|53|54|55|56|57|58|59|60|61|62|63|64|65|66|67|68|69|70|71|72||", Cadena("""
			<cfdi:Comprobante xmlns:cfdi='http://www.sat.gob.mx/cfd/3' Version='3.3' Serie='1' Folio='2' Fecha='3' FormaPago='4' NoCertificado='5' CondicionesDePago='6' SubTotal='7' Descuento='8' Moneda='9' TipoCambio='10' Total='11' TipoDeComprobante='12' MetodoPago='13' LugarExpedicion='14' Confirmacion='15'>
				<cfdi:CfdiRelacionados TipoRelacion='16'>
					<cfdi:CfdiRelacionado UUID='17'/>
					<cfdi:CfdiRelacionado UUID='18'/>
				</cfdi:CfdiRelacionados>
				<cfdi:Emisor Rfc='19' Nombre='20' RegimenFiscal='21'/>
				<cfdi:Receptor Rfc='22' Nombre='23' ResidenciaFiscal='24' NumRegIdTrib='25' UsoCFDI='26'/>
				<cfdi:Conceptos>
					<cfdi:Concepto ClaveProdServ='27' NoIdentificacion='28' Cantidad='29' ClaveUnidad='30' Unidad='31' Descripcion='32' ValorUnitario='33' Importe='34' Descuento='35'>
						<cfdi:Impuestos>
							<cfdi:Traslados>
								<cfdi:Traslado Base='36' Impuesto='37' TipoFactor='38' TasaOCuota='39' Importe='40'/>
							</cfdi:Traslados>
							<cfdi:Retenciones>
								<cfdi:Retencion Base='41' Impuesto='42' TipoFactor='43' TasaOCuota='44' Importe='45'/>
							</cfdi:Retenciones>
						</cfdi:Impuestos>
						<cfdi:InformacionAduanera NumeroPedimento='46'/>
						<cfdi:CuentaPredial Numero='47'/>
						<cfdi:Parte ClaveProdServ='48' NoIdentificacion='49' Cantidad='50' Unidad='51' Descripcion='52' ValorUnitario='53' Importe='54'>
							<cfdi:InformacionAduanera NumeroPedimento='55'/>
						</cfdi:Parte>
					</cfdi:Concepto>
					<cfdi:Concepto ClaveProdServ='56' Cantidad='57' ClaveUnidad='58' Descripcion='59' ValorUnitario='60' Importe='61'>
						<cfdi:Impuestos>
							<cfdi:Traslados>
								<cfdi:Traslado Base='62' Impuesto='63' TipoFactor='64'/>
							</cfdi:Traslados>
						</cfdi:Impuestos>
					</cfdi:Concepto>
				</cfdi:Conceptos>
				<cfdi:Impuestos TotalImpuestosRetenidos='67' TotalImpuestosTrasladados='72'>
					<cfdi:Retenciones>
						<cfdi:Retencion Impuesto='65' Importe='66'/>
					</cfdi:Retenciones>
					<cfdi:Traslados>
						<cfdi:Traslado Impuesto='68' TipoFactor='69' TasaOCuota='70' Importe='71'/>
					</cfdi:Traslados>
				</cfdi:Impuestos>
			</cfdi:Comprobante>
			"""));
	}

	[Fact]
	public void Ecc11()
	{
		// Both Traslado elements under the one concept come out whole, one after the other. The
		// stylesheet must read the attribute spelled TasaoCuota with a lowercase o here, unlike
		// TasaOCuota in the cfdi namespace.
		Assert.Equal(Head + "|1|2|3|4|5|6|7|8|9|10|11|12|13|14|15|16|17|18|19|20|21|22||", Complemento("""
			<EstadoDeCuentaCombustible xmlns='http://www.sat.gob.mx/EstadoDeCuentaCombustible' Version='1' TipoOperacion='2' NumeroDeCuenta='3' SubTotal='4' Total='5'>
				<Conceptos>
					<ConceptoEstadoDeCuentaCombustible Identificador='6' Fecha='7' Rfc='8' ClaveEstacion='9' Cantidad='10' NoIdentificacion='11' Unidad='12' NombreCombustible='13' FolioOperacion='14' ValorUnitario='15' Importe='16'>
						<Traslados>
							<Traslado Impuesto='17' TasaoCuota='18' Importe='19'/>
							<Traslado Impuesto='20' TasaoCuota='21' Importe='22'/>
						</Traslados>
					</ConceptoEstadoDeCuentaCombustible>
				</Conceptos>
			</EstadoDeCuentaCombustible>
			"""));
	}

	[Fact]
	public void Donat()
	{
		// Every root attribute here begins in lowercase, version included, so reading Version
		// instead would drop the first value and shift the rest.
		Assert.Equal(Head + "|1|2|3|4||", Complemento("<Donatarias xmlns='http://www.sat.gob.mx/donat' version='1' noAutorizacion='2' fechaAutorizacion='3' leyenda='4'/>"));
	}

	[Fact]
	public void Divisas()
	{
		// The smallest complement: version, then tipoOperacion, with no children.
		Assert.Equal(Head + "|1|2||", Complemento("<Divisas xmlns='http://www.sat.gob.mx/divisas' version='1' tipoOperacion='2'/>"));
	}

	[Fact]
	public void ImpLocal()
	{
		// Repeated RetencionesLocales elements are each written whole in document order, and all
		// of them come before the TrasladosLocales.
		Assert.Equal(Head + "|1|2|3|4|5|6|7|8|9|10|11|12||", Complemento("""
			<ImpuestosLocales xmlns='http://www.sat.gob.mx/implocal' version='1' TotaldeRetenciones='2' TotaldeTraslados='3'>
				<RetencionesLocales ImpLocRetenido='4' TasadeRetencion='5' Importe='6'/>
				<RetencionesLocales ImpLocRetenido='7' TasadeRetencion='8' Importe='9'/>
				<TrasladosLocales ImpLocTrasladado='10' TasadeTraslado='11' Importe='12'/>
			</ImpuestosLocales>
			"""));
	}

	[Fact]
	public void LeyendasFisc()
	{
		// The second Leyenda has only textoLeyenda, so 5 follows 4 with no bars for its missing
		// disposicionFiscal and norma.
		Assert.Equal(Head + "|1|2|3|4|5||", Complemento("""
			<LeyendasFiscales xmlns='http://www.sat.gob.mx/leyendasFiscales' version='1'>
				<Leyenda disposicionFiscal='2' norma='3' textoLeyenda='4'/>
				<Leyenda textoLeyenda='5'/>
			</LeyendasFiscales>
			"""));
	}

	[Fact]
	public void Pfic()
	{
		Assert.Equal(Head + "|1|2|3||", Complemento("<PFintegranteCoordinado xmlns='http://www.sat.gob.mx/pfic' version='1' ClaveVehicular='2' Placa='3'/>"));
	}

	[Fact]
	public void Tpe()
	{
		// The root's three values come first, then its single datosTransito child starting at Via
		// with 4.
		Assert.Equal(Head + "|1|2|3|4|5|6|7|8||", Complemento("""
			<TuristaPasajeroExtranjero xmlns='http://www.sat.gob.mx/TuristaPasajeroExtranjero' version='1' fechadeTransito='2' tipoTransito='3'>
				<datosTransito Via='4' TipoId='5' NumeroId='6' Nacionalidad='7' EmpresaTransporte='8'/>
			</TuristaPasajeroExtranjero>
			"""));
	}

	[Fact]
	public void Nomina12()
	{
		// Attribute names with ü and ñ, such as Antigüedad, NumAñosServicio and Año, must match
		// exactly. Within Percepciones the totals 36 to 40 come first, then the Percepcion with
		// its AccionesOTitulos and HorasExtra (41 to 51), then JubilacionPensionRetiro and
		// SeparacionIndemnizacion. The two SubContratacion elements follow the Receptor's own
		// attributes.
		Assert.Equal(Head + "|1|2|3|4|5|6|7|8|9|10|11|12|13|14|15|16|17|18|19|20|21|22|23|24|25|26|27|28|29|30|31|32|33|34|35|36|37|38|39|40|41|42|43|44|45|46|47|48|49|50|51|52|53|54|55|56|57|58|59|60|61|62|63|64|65|66|67|68|69|70|71|72|73|74|75|76|77|78||", Complemento("""
			<Nomina xmlns='http://www.sat.gob.mx/nomina12' Version='1' TipoNomina='2' FechaPago='3' FechaInicialPago='4' FechaFinalPago='5' NumDiasPagados='6' TotalPercepciones='7' TotalDeducciones='8' TotalOtrosPagos='9'>
				<Emisor Curp='10' RegistroPatronal='11' RfcPatronOrigen='12'>
					<EntidadSNCF OrigenRecurso='13' MontoRecursoPropio='14'/>
				</Emisor>
				<Receptor Curp='15' NumSeguridadSocial='16' FechaInicioRelLaboral='17' Antigüedad='18' TipoContrato='19' Sindicalizado='20' TipoJornada='21' TipoRegimen='22' NumEmpleado='23' Departamento='24' Puesto='25' RiesgoPuesto='26' PeriodicidadPago='27' CuentaBancaria='28' SalarioBaseCotApor='29' SalarioDiarioIntegrado='30' ClaveEntFed='31'>
					<SubContratacion RfcLabora='32' PorcentajeTiempo='33'/>
					<SubContratacion RfcLabora='34' PorcentajeTiempo='35'/>
				</Receptor>
				<Percepciones TotalSueldos='36' TotalSeparacionIndemnizacion='37' TotalJubilacionPensionRetiro='38' TotalGravado='39' TotalExento='40'>
					<Percepcion TipoPercepcion='41' Clave='42' Concepto='43' ImporteGravado='44' ImporteExento='45'>
						<AccionesOTitulos ValorMercado='46' PrecioAlOtorgarse='47'/>
						<HorasExtra Dias='48' TipoHoras='49' HorasExtra='50' ImportePagado='51'/>
					</Percepcion>
					<JubilacionPensionRetiro TotalUnaExhibicion='52' TotalParcialidad='53' MontoDiario='54' IngresoAcumulable='55' IngresoNoAcumulable='56'/>
					<SeparacionIndemnizacion TotalPagado='57' NumAñosServicio='58' UltimoSueldoMensOrd='59' IngresoAcumulable='60' IngresoNoAcumulable='61'/>
				</Percepciones>
				<Deducciones TotalOtrasDeducciones='62' TotalImpuestosRetenidos='63'>
					<Deduccion TipoDeduccion='64' Clave='65' Concepto='66' Importe='67'/>
				</Deducciones>
				<OtrosPagos>
					<OtroPago TipoOtroPago='68' Clave='69' Concepto='70' Importe='71'>
						<SubsidioAlEmpleo SubsidioCausado='72'/>
						<CompensacionSaldosAFavor SaldoAFavor='73' Año='74' RemanenteSalFav='75'/>
					</OtroPago>
				</OtrosPagos>
				<Incapacidades>
					<Incapacidad DiasIncapacidad='76' TipoIncapacidad='77' ImporteMonetario='78'/>
				</Incapacidades>
			</Nomina>
			"""));
	}

	[Fact]
	public void RegistroFiscal()
	{
		Assert.Equal(Head + "|1|2||", Complemento("<CFDIRegistroFiscal xmlns='http://www.sat.gob.mx/registrofiscal' Version='1' Folio='2'/>"));
	}

	[Fact]
	public void PagoEnEspecie()
	{
		Assert.Equal(Head + "|1|2|3|4|5|6|7||", Complemento("<PagoEnEspecie xmlns='http://www.sat.gob.mx/pagoenespecie' Version='1' CvePIC='2' FolioSolDon='3' PzaArtNombre='4' PzaArtTecn='5' PzaArtAProd='6' PzaArtDim='7'/>"));
	}

	[Fact]
	public void Aerolineas()
	{
		// TotalCargos at 3 is written before the Cargo elements nested under it, each Cargo giving
		// a code and an amount.
		Assert.Equal(Head + "|1|2|3|4|5|6|7||", Complemento("""
			<Aerolineas xmlns='http://www.sat.gob.mx/aerolineas' Version='1' TUA='2'>
				<OtrosCargos TotalCargos='3'>
					<Cargo CodigoCargo='4' Importe='5'/>
					<Cargo CodigoCargo='6' Importe='7'/>
				</OtrosCargos>
			</Aerolineas>
			"""));
	}

	[Fact]
	public void ValesDeDespensa()
	{
		// The second Concepto leaves out numSeguridadSocial, so nombre at 16 runs straight to
		// importe at 17 with no empty bar.
		Assert.Equal(Head + "|1|2|3|4|5|6|7|8|9|10|11|12|13|14|15|16|17||", Complemento("""
			<ValesDeDespensa xmlns='http://www.sat.gob.mx/valesdedespensa' version='1' tipoOperacion='2' numeroDeCuenta='3' total='4'>
				<Conceptos>
					<Concepto identificador='5' fecha='6' rfc='7' curp='8' nombre='9' numSeguridadSocial='10' importe='11'/>
					<Concepto identificador='12' fecha='13' rfc='14' curp='15' nombre='16' importe='17'/>
				</Conceptos>
			</ValesDeDespensa>
			"""));
	}

	[Fact]
	public void ConsumoDeCombustibles()
	{
		// The two Determinado elements are written after every attribute of the concept that holds
		// them, in document order.
		Assert.Equal(Head + "|1|2|3|4|5|6|7|8|9|10|11|12|13|14|15|16|17|18|19||", Complemento("""
			<ConsumoDeCombustibles xmlns='http://www.sat.gob.mx/consumodecombustibles' version='1' tipoOperacion='2' numeroDeCuenta='3' total='4'>
				<Conceptos>
					<ConceptoConsumoDeCombustibles identificador='5' fecha='6' rfc='7' claveEstacion='8' cantidad='9' nombreCombustible='10' folioOperacion='11' valorUnitario='12' importe='13'>
						<Determinados>
							<Determinado impuesto='14' tasa='15' importe='16'/>
							<Determinado impuesto='17' tasa='18' importe='19'/>
						</Determinados>
					</ConceptoConsumoDeCombustibles>
				</Conceptos>
			</ConsumoDeCombustibles>
			"""));
	}

	[Fact]
	public void NotariosPublicos()
	{
		// The root carries only Version. The second DescInmueble, DatosEnajenanteCopSC and
		// DatosAdquirienteCopSC each leave out optional fields that add no bar. DatosUnEnajenante
		// comes before the DatosEnajenantesCopSC list, and likewise for the buyer side.
		Assert.Equal(Head + "|1|2|3|4|5|6|7|8|9|10|11|12|13|14|15|16|17|18|19|20|21|22|23|24|25|26|27|28|29|30|31|32|33|34|35|36|37|38|39|40|41|42|43|44|45|46|47|48|49|50|51|52|53|54|55|56|57||", Complemento("""
			<NotariosPublicos xmlns='http://www.sat.gob.mx/notariospublicos' Version='1'>
				<DescInmuebles>
					<DescInmueble TipoInmueble='2' Calle='3' NoExterior='4' NoInterior='5' Colonia='6' Localidad='7' Referencia='8' Municipio='9' Estado='10' Pais='11' CodigoPostal='12'/>
					<DescInmueble TipoInmueble='13' Calle='14' Municipio='15' Estado='16' Pais='17' CodigoPostal='18'/>
				</DescInmuebles>
				<DatosOperacion NumInstrumentoNotarial='19' FechaInstNotarial='20' MontoOperacion='21' Subtotal='22' IVA='23'/>
				<DatosNotario CURP='24' NumNotaria='25' EntidadFederativa='26' Adscripcion='27'/>
				<DatosEnajenante CoproSocConyugalE='28'>
					<DatosUnEnajenante Nombre='29' ApellidoPaterno='30' ApellidoMaterno='31' RFC='32' CURP='33'/>
					<DatosEnajenantesCopSC>
						<DatosEnajenanteCopSC Nombre='34' ApellidoPaterno='35' ApellidoMaterno='36' RFC='37' CURP='38' Porcentaje='39'/>
						<DatosEnajenanteCopSC Nombre='40' RFC='41' Porcentaje='42'/>
					</DatosEnajenantesCopSC>
				</DatosEnajenante>
				<DatosAdquiriente CoproSocConyugalE='43'>
					<DatosUnAdquiriente Nombre='44' ApellidoPaterno='45' ApellidoMaterno='46' RFC='47' CURP='48'/>
					<DatosAdquirientesCopSC>
						<DatosAdquirienteCopSC Nombre='49' ApellidoPaterno='50' ApellidoMaterno='51' RFC='52' CURP='53' Porcentaje='54'/>
						<DatosAdquirienteCopSC Nombre='55' RFC='56' Porcentaje='57'/>
					</DatosAdquirientesCopSC>
				</DatosAdquiriente>
			</NotariosPublicos>
			"""));
	}

	[Fact]
	public void VehiculoUsado()
	{
		// The second InformacionAduanera lacks aduana, so 15 is the last value; the uppercase NIV
		// sits among lowercase attribute names.
		Assert.Equal(Head + "|1|2|3|4|5|6|7|8|9|10|11|12|13|14|15||", Complemento("""
			<VehiculoUsado xmlns='http://www.sat.gob.mx/vehiculousado' Version='1' montoAdquisicion='2' montoEnajenacion='3' claveVehicular='4' marca='5' tipo='6' modelo='7' numeroSerie='8' NIV='9' valor='10'>
				<InformacionAduanera numero='11' fecha='12' aduana='13'/>
				<InformacionAduanera numero='14' fecha='15'/>
			</VehiculoUsado>
			"""));
	}

	[Fact]
	public void ServicioParcial()
	{
		// The root element name is all lowercase while its attributes are capitalized; Inmueble's
		// eight values follow NumPerLicoAut.
		Assert.Equal(Head + "|1|2|3|4|5|6|7|8|9|10||", Complemento("""
			<parcialesconstruccion xmlns='http://www.sat.gob.mx/servicioparcialconstruccion' Version='1' NumPerLicoAut='2'>
				<Inmueble Calle='3' NoExterior='4' NoInterior='5' Colonia='6' Localidad='7' Municipio='8' Estado='9' CodigoPostal='10'/>
			</parcialesconstruccion>
			"""));
	}

	[Fact]
	public void Decreto()
	{
		// Two element names differ by one letter: VehiculosUsadosEnajenadoPermAlFab under
		// DecretoRenovVehicular, and VehiculoUsadoEnajenadoPermAlFab under DecretoSustitVehicular,
		// which alone carries NumFolAvisoint at 43. VehiculoNuvoSemEnajenadoFabAlPerm appears
		// under both decrees.
		Assert.Equal(Head + "|1|2|3|4|5|6|7|8|9|10|11|12|13|14|15|16|17|18|19|20|21|22|23|24|25|26|27|28|29|30|31|32|33|34|35|36|37|38|39|40|41|42|43|44|45|46|47|48|49||", Complemento("""
			<renovacionysustitucionvehiculos xmlns='http://www.sat.gob.mx/renovacionysustitucionvehiculos' Version='1' TipoDeDecreto='2'>
				<DecretoRenovVehicular VehEnaj='3'>
					<VehiculosUsadosEnajenadoPermAlFab PrecioVehUsado='4' TipoVeh='5' Marca='6' TipooClase='7' Año='8' Modelo='9' NIV='10' NumSerie='11' NumPlacas='12' NumMotor='13' NumFolTarjCir='14' NumPedIm='15' Aduana='16' FechaRegulVeh='17' Foliofiscal='18'/>
					<VehiculosUsadosEnajenadoPermAlFab PrecioVehUsado='19' TipoVeh='20' Marca='21' TipooClase='22' Año='23' NumPlacas='24' NumFolTarjCir='25' Foliofiscal='26'/>
					<VehiculoNuvoSemEnajenadoFabAlPerm Año='27' Modelo='28' NumPlacas='29' RFC='30'/>
				</DecretoRenovVehicular>
				<DecretoSustitVehicular VehEnaj='31'>
					<VehiculoUsadoEnajenadoPermAlFab PrecioVehUsado='32' TipoVeh='33' Marca='34' TipooClase='35' Año='36' Modelo='37' NIV='38' NumSerie='39' NumPlacas='40' NumMotor='41' NumFolTarjCir='42' NumFolAvisoint='43' NumPedIm='44' Aduana='45' FechaRegulVeh='46' Foliofiscal='47'/>
					<VehiculoNuvoSemEnajenadoFabAlPerm Año='48' NumPlacas='49'/>
				</DecretoSustitVehicular>
			</renovacionysustitucionvehiculos>
			"""));
	}

	[Fact]
	public void Destruccion()
	{
		// VehiculoDestruido's values come before InformacionAduanera's, after the root's three.
		Assert.Equal(Head + "|1|2|3|4|5|6|7|8|9|10|11|12|13|14||", Complemento("""
			<certificadodedestruccion xmlns='http://www.sat.gob.mx/certificadodestruccion' Version='1' Serie='2' NumFolDesVeh='3'>
				<VehiculoDestruido Marca='4' TipooClase='5' Año='6' Modelo='7' NIV='8' NumSerie='9' NumPlacas='10' NumFolTarjCir='11'/>
				<InformacionAduanera NumPedImp='12' Fecha='13' Aduana='14'/>
			</certificadodedestruccion>
			"""));
	}

	[Fact]
	public void ObrasArte()
	{
		// The last attribute name contains an accented í, which must match exactly for 8 to
		// appear.
		Assert.Equal(Head + "|1|2|3|4|5|6|7|8||", Complemento("<obrasarteantiguedades xmlns='http://www.sat.gob.mx/arteantiguedades' Version='1' TipoBien='2' TituloAdquirido='3' OtrosTituloAdquirido='4' Subtotal='5' IVA='6' FechaAdquisicion='7' CaracterísticasDeObraoPieza='8'/>"));
	}

	[Fact]
	public void Cce11()
	{
		// The two Propietario elements are written between Emisor and Receptor. Each Domicilio is
		// written right after the attributes of the element holding it. The Receptor and
		// Destinatario addresses carry only four values each.
		Assert.Equal(Head + "|1|2|3|4|5|6|7|8|9|10|11|12|13|14|15|16|17|18|19|20|21|22|23|24|25|26|27|28|29|30|31|32|33|34|35|36|37|38|39|40|41|42|43|44|45|46|47|48||", Complemento("""
			<ComercioExterior xmlns='http://www.sat.gob.mx/ComercioExterior11' Version='1' MotivoTraslado='2' TipoOperacion='3' ClaveDePedimento='4' CertificadoOrigen='5' NumCertificadoOrigen='6' NumeroExportadorConfiable='7' Incoterm='8' Subdivision='9' Observaciones='10' TipoCambioUSD='11' TotalUSD='12'>
				<Emisor Curp='13'>
					<Domicilio Calle='14' NumeroExterior='15' NumeroInterior='16' Colonia='17' Localidad='18' Referencia='19' Municipio='20' Estado='21' Pais='22' CodigoPostal='23'/>
				</Emisor>
				<Propietario NumRegIdTrib='24' ResidenciaFiscal='25'/>
				<Propietario NumRegIdTrib='26' ResidenciaFiscal='27'/>
				<Receptor NumRegIdTrib='28'>
					<Domicilio Calle='29' Estado='30' Pais='31' CodigoPostal='32'/>
				</Receptor>
				<Destinatario NumRegIdTrib='33' Nombre='34'>
					<Domicilio Calle='35' Estado='36' Pais='37' CodigoPostal='38'/>
				</Destinatario>
				<Mercancias>
					<Mercancia NoIdentificacion='39' FraccionArancelaria='40' CantidadAduana='41' UnidadAduana='42' ValorUnitarioAduana='43' ValorDolares='44'>
						<DescripcionesEspecificas Marca='45' Modelo='46' SubModelo='47' NumeroSerie='48'/>
					</Mercancia>
				</Mercancias>
			</ComercioExterior>
			"""));
	}

	[Fact]
	public void Ine()
	{
		// IdContabilidad appears both on the root (3) and on each Contabilidad (6, 7), so reading
		// it from the wrong level would drop or shift values.
		Assert.Equal(Head + "|1|2|3|4|5|6|7||", Complemento("""
			<INE xmlns='http://www.sat.gob.mx/ine' Version='1' TipoProceso='2' IdContabilidad='3'>
				<Entidad ClaveEntidad='4' Ambito='5'>
					<Contabilidad IdContabilidad='6'/>
					<Contabilidad IdContabilidad='7'/>
				</Entidad>
			</INE>
			"""));
	}

	[Fact]
	public void Iedu()
	{
		// A complement nested per concept: its values come after Head and the Concepto bars, and
		// CURP is uppercase among lowercase names.
		Assert.Equal(Head + Concepto + "|1|2|3|4|5||", ComplementoConcepto("<instEducativas xmlns='http://www.sat.gob.mx/iedu' version='1' nombreAlumno='2' CURP='3' nivelEducativo='4' autRVOE='5'/>"));
	}

	[Fact]
	public void VentaVehiculos()
	{
		// Numbering starts at ClaveVehicular because version itself reads 1.1. The
		// InformacionAduanera under Parte (6, 7) comes after the one placed directly under
		// VentaVehiculos.
		Assert.Equal(Head + Concepto + "|1.1|1|2|3|4|5|6|7||", ComplementoConcepto("""
			<VentaVehiculos xmlns='http://www.sat.gob.mx/ventavehiculos' version='1.1' ClaveVehicular='1' Niv='2'>
				<InformacionAduanera numero='3' fecha='4' aduana='5'/>
				<Parte>
					<InformacionAduanera numero='6' fecha='7'/>
				</Parte>
			</VentaVehiculos>
			"""));
	}

	// InformacionAduanera below Parte and Retencion below Impuestos/Retenciones: the descendant paths.
	[Fact]
	public void Terceros()
	{
		// Parte has no attributes here and adds no bars before 13. CuentaPredial at 18 sits
		// between Parte and Impuestos, and the Retencion pairs come before the Traslado.
		Assert.Equal(Head + Concepto + "|1|2|3|4|5|6|7|8|9|10|11|12|13|14|15|16|17|18|19|20|21|22|23|24|25||", ComplementoConcepto("""
			<PorCuentadeTerceros xmlns='http://www.sat.gob.mx/terceros' version='1' rfc='2'>
				<InformacionFiscalTercero calle='3' noExterior='4' noInterior='5' colonia='6' localidad='7' referencia='8' municipio='9' estado='10' pais='11' codigoPostal='12'/>
				<Parte>
					<InformacionAduanera numero='13' fecha='14' aduana='15'/>
					<InformacionAduanera numero='16' fecha='17'/>
				</Parte>
				<CuentaPredial numero='18'/>
				<Impuestos>
					<Retenciones>
						<Retencion impuesto='19' importe='20'/>
						<Retencion impuesto='21' importe='22'/>
					</Retenciones>
					<Traslados>
						<Traslado impuesto='23' tasa='24' importe='25'/>
					</Traslados>
				</Impuestos>
			</PorCuentadeTerceros>
			"""));
	}

	[Fact]
	public void Pago10()
	{
		// Unlike the Comprobante's Impuestos, Pago's Impuestos writes both totals (30, 31) before
		// its Retencion and Traslado lists. The second DoctoRelacionado leaves out optional
		// values, which add no bar.
		Assert.Equal(Head + "|1|2|3|4|5|6|7|8|9|10|11|12|13|14|15|16|17|18|19|20|21|22|23|24|25|26|27|28|29|30|31|32|33|34|35|36|37|38|39|40|41||", Complemento("""
			<Pagos xmlns='http://www.sat.gob.mx/Pagos' Version='1'>
				<Pago FechaPago='2' FormaDePagoP='3' MonedaP='4' TipoCambioP='5' Monto='6' NumOperacion='7' RfcEmisorCtaOrd='8' NomBancoOrdExt='9' CtaOrdenante='10' RfcEmisorCtaBen='11' CtaBeneficiario='12' TipoCadPago='13' CertPago='14' CadPago='15' SelloPago='16'>
					<DoctoRelacionado IdDocumento='17' Serie='18' Folio='19' MonedaDR='20' TipoCambioDR='21' MetodoDePagoDR='22' NumParcialidad='23' ImpSaldoAnt='24' ImpPagado='25' ImpSaldoInsoluto='26'/>
					<DoctoRelacionado IdDocumento='27' MonedaDR='28' MetodoDePagoDR='29'/>
					<Impuestos TotalImpuestosRetenidos='30' TotalImpuestosTrasladados='31'>
						<Retenciones>
							<Retencion Impuesto='32' Importe='33'/>
						</Retenciones>
						<Traslados>
							<Traslado Impuesto='34' TipoFactor='35' TasaOCuota='36' Importe='37'/>
							<Traslado Impuesto='38' TipoFactor='39' TasaOCuota='40' Importe='41'/>
						</Traslados>
					</Impuestos>
				</Pago>
			</Pagos>
			"""));
	}

	[Fact]
	public void Detallista()
	{
		// The values after documentStructureVersion are element text, not attributes. The two
		// referenceIdentification elements are written in turn, and Amount is read both under
		// totalAmount and under TotalAllowanceCharge, after specialServicesType.
		Assert.Equal(Head + "|1|2|3|4|5|6|7|8|9|10||", Complemento("""
			<detallista xmlns='http://www.sat.gob.mx/detallista' documentStructureVersion='1'>
				<orderIdentification>
					<referenceIdentification>2</referenceIdentification>
					<referenceIdentification>3</referenceIdentification>
					<ReferenceDate>4</ReferenceDate>
				</orderIdentification>
				<buyer>
					<gln>5</gln>
				</buyer>
				<seller>
					<gln>6</gln>
					<alternatePartyIdentification>7</alternatePartyIdentification>
				</seller>
				<totalAmount>
					<Amount>8</Amount>
				</totalAmount>
				<TotalAllowanceCharge>
					<specialServicesType>9</specialServicesType>
					<Amount>10</Amount>
				</TotalAllowanceCharge>
			</detallista>
			"""));
	}

	/// <summary>
	/// The expected string has one bar for the missing Rfc, one for the empty Nombre and none for
	/// ResidenciaFiscal. The tab and line-feed character references survive XML attribute
	/// normalization as real characters, so folding them into one space and trimming the ends to a
	/// b is done by the stylesheet itself.
	/// </summary>
	[Fact]
	public void RequiredAndOptionalFields()
	{
		// Rfc is required and missing, Nombre optional and empty, ResidenciaFiscal optional and missing;
		// NumRegIdTrib's value is whitespace-normalized.
		Assert.Equal(Head + "|" + "|" + "|a b" + "|G03" + "||", Cadena(Comprobante
			+ "<cfdi:Receptor Nombre='' NumRegIdTrib=' a&#9;&#10; b ' UsoCFDI='G03'/></cfdi:Comprobante>"));
	}

	[Fact]
	public void ChildrenFollowTheTemplatesOrder()
	{
		// The children are listed in reverse of the output order, with Complemento first, yet the
		// values come out 1 to 8. The stylesheet visits CfdiRelacionados, Emisor, Receptor,
		// Impuestos and Complemento in its own order. A CfdiRelacionados with no CfdiRelacionado
		// and an Impuestos with only the traslado total each add just their own attributes.
		Assert.Equal(Head + "|1|2|3|4|5|6|7|8||", Cadena(Comprobante + """
			<cfdi:Complemento>
				<Divisas xmlns='http://www.sat.gob.mx/divisas' version='7' tipoOperacion='8'/>
			</cfdi:Complemento>
			<cfdi:Impuestos TotalImpuestosTrasladados='6'/>
			<cfdi:Receptor Rfc='4' UsoCFDI='5'/>
			<cfdi:Emisor Rfc='2' RegimenFiscal='3'/>
			<cfdi:CfdiRelacionados TipoRelacion='1'/>
			</cfdi:Comprobante>
			"""));
	}

	[Fact]
	public void VentaVehiculosWritesNivInVersion11Alone()
	{
		// With version 1.0, Niv is not written even though the attribute is present; in the 1.1
		// case above it follows ClaveVehicular.
		Assert.Equal(Head + Concepto + "|1.0|1||", ComplementoConcepto(
			"<VentaVehiculos xmlns='http://www.sat.gob.mx/ventavehiculos' version='1.0' ClaveVehicular='1' Niv='2'/>"));
	}

	/// <summary>
	/// A TimbreFiscalDigital inside Complemento adds nothing after Head. A Comprobante in another
	/// namespace with Version 4.0 is not matched at all, so the output is only the three bars that
	/// frame every original string.
	/// </summary>
	[Theory]
	[InlineData(Head + "||", Comprobante + "<cfdi:Complemento><tfd:TimbreFiscalDigital xmlns:tfd='http://www.sat.gob.mx/TimbreFiscalDigital'"
		+ " Version='1.1' UUID='1'/></cfdi:Complemento></cfdi:Comprobante>")]
	[InlineData("|||", "<cfdi:Comprobante xmlns:cfdi='http://www.sat.gob.mx/cfd/4' Version='4.0'/>")]
	public void WhatNoTemplateMatchesAddsNothing(string expected, string xml)
	{
		Assert.Equal(expected, Cadena(xml));
	}
}
