/*
 * Stand-in for winspool.drv, the Windows print spooler, for Mono on Linux. The printer is a
 * device this machine does not have: OpenPrinter gives a handle for any non-empty printer name,
 * and ClosePrinter releases it. Only what the controls call.
 */
#include <stdint.h>
#include <stdlib.h>

struct printer {
	int device;
};

static int open_printer(int named, void **phPrinter)
{
	struct printer *p;
	if (!named || phPrinter == NULL)
		return 0;
	p = malloc(sizeof *p);
	if (p == NULL)
		return 0;
	p->device = 1;
	*phPrinter = p;
	return 1;
}

unsigned int OpenPrinterA(const char *pPrinterName, void **phPrinter, void *pDefault)
{
	(void)pDefault;
	return open_printer(pPrinterName != NULL && *pPrinterName != 0, phPrinter);
}

unsigned int OpenPrinterW(const uint16_t *pPrinterName, void **phPrinter, void *pDefault)
{
	(void)pDefault;
	return open_printer(pPrinterName != NULL && *pPrinterName != 0, phPrinter);
}

unsigned int ClosePrinter(void *hPrinter)
{
	if (hPrinter == NULL)
		return 0;
	free(hPrinter);
	return 1;
}
